/*
 * Multimap from an arbitrary key object to a CertSet of entries, used by CertStore for its issuer,
 * subject, key-identifier and property indexes. put creates a bucket when the first entry arrives
 * for a key. get never returns null and never stores anything in the map.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class CertSetMap
	{
		
		/// <summary>
		/// Key matching relies on the key objects' equals and hash code, and every value is a
		/// CertSet created by put.
		/// </summary>
		private readonly java.util.Map map;
		
		public CertSetMap()
		{
			this.map = new java.util.HashMap();
		}
		
		public virtual bool contains(System.Object key)
		{
			return map.containsKey(key);
		}
		
		/// <summary>
		/// The bucket is created and registered only once per key; later entries join it, replacing
		/// any entry with the same issuer-serial key.
		/// </summary>
		public virtual void  put(System.Object key, br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			br.com.prinodor.pkix.x509.certstore.CertSet set = (br.com.prinodor.pkix.x509.certstore.CertSet) (map.get(key));
			if (set == null)
			{
				set = new br.com.prinodor.pkix.x509.certstore.CertSet();
				map.put(key, set);
			}
			set.add(entry);
		}
		
		/// <summary>
		/// A missing key yields a new empty set that is not stored in the map, so adding to the
		/// returned set changes nothing here when the key was absent.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSet get(System.Object key)
		{
			br.com.prinodor.pkix.x509.certstore.CertSet set = (br.com.prinodor.pkix.x509.certstore.CertSet) (map.get(key));
			if (set == null)
				set = new br.com.prinodor.pkix.x509.certstore.CertSet();
			return set;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.IssuerSerialKey[] getKeys()
		{
			br.com.prinodor.pkix.x509.certstore.IssuerSerialKey[] ret;
			int n;
			if ((n = map.size()) >= 0)
				ret = new br.com.prinodor.pkix.x509.certstore.IssuerSerialKey[n];
			else
				throw new java.lang.NegativeArraySizeException();
			map.keySet().toArray(ret);
			return ret;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSet[] getEntries()
		{
			br.com.prinodor.pkix.x509.certstore.CertSet[] ret;
			int n;
			if ((n = map.size()) >= 0)
				ret = new br.com.prinodor.pkix.x509.certstore.CertSet[n];
			else
				throw new java.lang.NegativeArraySizeException();
			map.values().toArray(ret);
			return ret;
		}
		
		public virtual int size()
		{
			return map.size();
		}
		
		public virtual void  clear()
		{
			map.clear();
		}
		
		/// <summary>
		/// Prints each key and a colon, then its set two tabs deeper than the given indent; unlike
		/// CertSet, the closing ] is not preceded by a newline.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CertSetMap\n").ToString());
			java.util.Iterator iterator = map.entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry) (iterator.next());
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t").ToString()).append(entry.getKey()).ToString()).append(":").ToString());
				br.com.prinodor.pkix.x509.certstore.CertSet set = (br.com.prinodor.pkix.x509.certstore.CertSet) (entry.getValue());
				set.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			}
			sb.append(new java.lang.StringBuffer().append(tab).append("]").ToString());
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual  object  MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
