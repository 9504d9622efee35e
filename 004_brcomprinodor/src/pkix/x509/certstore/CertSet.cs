/*
 * Set of certificate entries held in a hash map keyed by each entry's issuer-and-serial key, so
 * two entries with the same issuer and serial count as one. Lookups build that key from an entry,
 * from a key object, or from an issuer principal plus a serial. filter copies matching entries
 * into a new set, and the toString overloads print nested, tab-indented listings that CertSetMap
 * and CertStore embed in their own output.
 */
using System;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.certstore{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetView;")]
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class CertSet:br.com.prinodor.pkix.x509.certstore.CertSetView
	{
		
		/// <summary>
		/// Maps each issuer-serial key to its entry; iteration and getEntries walk the values in
		/// hash-map order, not insertion order.
		/// </summary>
		private readonly java.util.Map map;
		
		public CertSet()
		{
			this.map = new java.util.HashMap();
		}
		
		/// <summary>
		/// A set accepts exactly the entries it contains, tested by key, so a different entry
		/// object with an equal key is also accepted.
		/// </summary>
		public virtual bool accepted(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			return this.contains(entry);
		}
		
		/// <summary>
		/// Builds a fresh set holding the same entry objects that pass the filter and leaves this
		/// set unchanged. An empty set, or a filter that rejects everything, yields an empty set.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView filter(br.com.prinodor.pkix.x509.certstore.CertSetViewFilter filter)
		{
			br.com.prinodor.pkix.x509.certstore.CertSet set = new br.com.prinodor.pkix.x509.certstore.CertSet();
			java.util.Iterator it = this.iterator();
			while (it.hasNext())
			{
				br.com.prinodor.pkix.x509.certstore.CertEntry entry = (br.com.prinodor.pkix.x509.certstore.CertEntry) (it.next());
				if (filter.accepted(entry))
					set.add(entry);
			}
			return set;
		}
		
		public virtual bool contains(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			return contains(entry.getIssuerSerialKey());
		}
		
		public virtual bool contains(br.com.prinodor.pkix.x509.certstore.IssuerSerialKey key)
		{
			return map.containsKey(key);
		}
		
		public virtual bool contains(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber)
		{
			return contains(new br.com.prinodor.pkix.x509.certstore.IssuerSerialKey(issuer, serialNumber));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertEntry get(br.com.prinodor.pkix.x509.certstore.IssuerSerialKey key)
		{
			return (br.com.prinodor.pkix.x509.certstore.CertEntry) (map.get(key));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertEntry get(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber)
		{
			return get(new br.com.prinodor.pkix.x509.certstore.IssuerSerialKey(issuer, serialNumber));
		}
		
		/// <summary>
		/// Replaces any entry already stored under the same issuer-serial key, so size does not
		/// grow when a duplicate is added.
		/// </summary>
		public virtual void  add(br.com.prinodor.pkix.x509.certstore.CertEntry entry)
		{
			map.put(entry.getIssuerSerialKey(), entry);
		}
		
		/// <summary>
		/// Merges every entry of the given view through the single-entry add, so the same
		/// replace-on-duplicate rule applies.
		/// </summary>
		public virtual void  add(br.com.prinodor.pkix.x509.certstore.CertSetView set)
		{
			java.util.Iterator it = set.iterator();
			while (it.hasNext())
				add((br.com.prinodor.pkix.x509.certstore.CertEntry) (it.next()));
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertEntry[] getEntries()
		{
			br.com.prinodor.pkix.x509.certstore.CertEntry[] ret;
			int n;
			if ((n = map.size()) >= 0)
				ret = new br.com.prinodor.pkix.x509.certstore.CertEntry[n];
			else
				throw new java.lang.NegativeArraySizeException();
			// The array is sized from the map first, so the values fill it exactly.
			map.values().toArray(ret);
			return ret;
		}
		
		public virtual java.util.Iterator iterator()
		{
			return map.values().iterator();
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
		/// Appends a block that opens with a newline, the indent and [CertSet, prints each entry
		/// one tab deeper, and closes with a newline, the indent and ].
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CertSet\n").ToString());
			java.util.Iterator i = map.values().iterator();
			while (i.hasNext())
			{
				br.com.prinodor.pkix.x509.certstore.CertEntry entry = (br.com.prinodor.pkix.x509.certstore.CertEntry) (i.next());
				entry.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			}
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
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
