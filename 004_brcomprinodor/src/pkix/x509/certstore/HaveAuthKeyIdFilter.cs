/*
 * Stateless certificate-set filter that accepts only entries with an issuer-and-key-id key.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetViewFilter;")]
	public class HaveAuthKeyIdFilter : CertSetViewFilter
	{
		public virtual bool accepted(CertEntry entry)
		{
			// Any non-null key is accepted; the key's contents are not examined.
			return (entry.getIssuerAndKeyIdKey() != null);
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
		public HaveAuthKeyIdFilter()
		{
		}
	}
}
