/*
 * Composite key pairing a name with an arbitrary value, wrapped as StringKey and ObjectKey.
 * Equality, hashing and ordering come from CompositeKey; the overrides here only add debug
 * logging.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class NamedPairKey:CompositeKey
	{
		private static readonly org.apache.log4j.Category cat;
		
		public NamedPairKey(System.String name, System.Object value) : base(new StringKey(name), new ObjectKey(value))
		{
		}
		
		public  override bool Equals(System.Object o)
		{
			bool res = base.Equals(o);
			cat.debug("equals: this:" + this + ", target:" + o + ", res:" + res);
			return res;
		}
		public  override int GetHashCode()
		{
			int res = base.GetHashCode();
			cat.debug("hashCode: this:" + this + ", code:" + res);
			return res;
		}
		
		static NamedPairKey()
		{
			cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.NamedPairKey));
		}
	}
}
