/*
 * Certificate-set filter that accepts entries whose issuer-serial key equals the one it was built
 * with.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetViewFilter;")]
	public class IssuerSerialFilter : CertSetViewFilter
	{
		private IssuerSerialKey issuerSerialKey;
		
		/// <summary>
		/// Convenience form that builds the key from the issuer principal and serial number.
		/// </summary>
		public IssuerSerialFilter(java.security.Principal issuer, br.com.prinodor.math.BigInteger serial) : this(new IssuerSerialKey(issuer, serial))
		{
		}
		
		public IssuerSerialFilter(IssuerSerialKey issuerSerialKey)
		{
			this.issuerSerialKey = issuerSerialKey;
		}
		
		public virtual bool accepted(CertEntry entry)
		{
			// The entry's key decides equality through CompositeKey.Equals, which compares the two
			// keys part by part. The filter's key is passed as the argument.
			return ((CompositeKey) entry.getIssuerSerialKey()).Equals(issuerSerialKey);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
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
