/*
 * Holds two property maps for a certificate entry. The indexed map is copied and wrapped
 * read-only. The changeable map is copied but left modifiable. A null argument becomes an empty
 * map. toString appends an indented dump of both maps to a StringBuffer.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	public class CustomProperties
	{
		private readonly java.util.Map indexedProperties;
		
		private readonly java.util.Map changeableProperties;
		
		public CustomProperties() : this(null, null)
		{
		}
		
		public CustomProperties(java.util.Map indexedProperties, java.util.Map changeableProperties)
		{
			// Copying first means later changes to the caller's map do not show here. The
			// unmodifiable wrapper rejects writes through getIndexedProperties. The empty map used
			// for null input is not wrapped.
			this.indexedProperties = indexedProperties != null?java.util.Collections.unmodifiableMap(new java.util.HashMap(indexedProperties)):new java.util.HashMap();
			// Callers may modify the map returned by getChangeableProperties, and those changes
			// stay in this object.
			this.changeableProperties = changeableProperties != null?new java.util.HashMap(changeableProperties):new java.util.HashMap();
		}
		
		public virtual java.util.Map getIndexedProperties()
		{
			return indexedProperties;
		}
		
		public virtual java.util.Map getChangeableProperties()
		{
			return changeableProperties;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			// Nothing is appended when both maps are empty.
			if (indexedProperties.size() == 0 && changeableProperties.size() == 0)
				return ;
			
			// With tab "\t", an entry line reads "\t\t\tkey = value". Each section header is
			// indented one level deeper than tab.
			sb.append("\n" + tab + "[CustomProperties\n");
			
			if (indexedProperties.size() > 0)
			{
				sb.append(tab + "\tindexed properties:\n");
				java.util.Iterator it = indexedProperties.entrySet().iterator();
				while (it.hasNext())
				{
					java.util.Map.Entry entry = (java.util.Map.Entry) it.next();
					sb.append(tab + "\t\t" + entry.getKey() + " = " + entry.getValue() + "\n");
				}
			}
			
			if (changeableProperties.size() > 0)
			{
				sb.append(tab + "\tchangeable properties:\n");
				java.util.Iterator it = changeableProperties.entrySet().iterator();
				while (it.hasNext())
				{
					java.util.Map.Entry entry = (java.util.Map.Entry) it.next();
					sb.append(tab + "\t\t" + entry.getKey() + " = " + entry.getValue() + "\n");
				}
			}
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
