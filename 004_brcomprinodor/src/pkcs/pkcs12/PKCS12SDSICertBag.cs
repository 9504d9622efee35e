/*
 * Certificate bag that keeps an SDSI certificate as a plain string. The value is encoded as an
 * ASN.1 IA5String, and toString output appends the string unchanged.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using ASN1IA5String = br.com.prinodor.asn1.ASN1IA5String;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using SafeBag = br.com.prinodor.pkcs.pkcs12.asn1.SafeBag;
	using StringBuffer = java.lang.StringBuffer;
	using Certificate = java.security.cert.Certificate;

	public class PKCS12SDSICertBag : PKCS12CertBag
	{
		public static readonly string OID = "1.2.840.113549.1.9.22.2";
		private string cert;

		/// <exception cref="PKCS12Exception"/>
		public PKCS12SDSICertBag(string cert, SafeBag sb) : base(1, OID, sb)
		{
			this.cert = cert;
		}

		/// <exception cref="PKCS12Exception"/>
		public PKCS12SDSICertBag(string cert) : base(1, OID)
		{
			this.cert = cert;
		}

		public override Certificate getCertificate()
		{
			// No Certificate object is built from the string, so callers of getCertificate get
			// null for this bag type.
			return null;
		}

		public override void toStringCert(StringBuffer sb, string tab)
		{
			sb.append(cert);
		}

		/// <exception cref="PKCS12Exception"/>
		public override sbyte[] encodeCertValue()
		{
			try
			{
				// Errors from encoding the IA5String are wrapped in PKCS12Exception, keeping the
				// cause.
				return (new ASN1IA5String(cert)).getBytes();
			}
			catch (EncodingException e)
			{
				throw new PKCS12Exception("Error encoding IA5String SDSI cert", e);
			}
		}
	}
}
