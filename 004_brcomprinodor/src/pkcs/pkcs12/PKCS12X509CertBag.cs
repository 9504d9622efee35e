/*
 * Keeps an X509 certificate in a PKCS #12 cert bag tagged with OID, always as an
 * X509CertificateImpl. The reading constructor decodes it from bytes taken out of a SafeBag, and
 * the writing one builds it from any X509Certificate. Both turn an X509Exception into a
 * PKCS12Exception. encodeCertValue returns the certificate's encoding wrapped in an OCTET STRING
 * for writing back out.
 */
using System;
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using Flags = com.ms.vjsharp.cor.JavaFlags;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkcs.pkcs12;
using br.com.prinodor.pkcs.pkcs12.asn1;
using java.security.cert;

namespace br.com.prinodor.pkcs.pkcs12
{
	
	public class PKCS12X509CertBag:PKCS12CertBag
	{
		public static readonly System.String OID = "1.2.840.113549.1.9.22.1";
		private X509CertificateImpl cert;


		[JavaFlags(Flags.PROTECTED)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public PKCS12X509CertBag(sbyte[] encodedCert, SafeBag sb):base(0, OID, sb)
		{
	        try
	        {
    		    // A malformed encoding makes construction fail, so no bag is left holding an
    		    // unread certificate.
    		    cert = new X509CertificateImpl(encodedCert);
            }
            catch (br.com.prinodor.pkix.x509.X509Exception x)
            {
                throw new PKCS12Exception("Error decoding certificate", x);
            }
		}
		
		/// <summary>
		/// Writing path: the certificate is kept as an X509CertificateImpl, copied or decoded from
		/// its encoding.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public PKCS12X509CertBag(java.security.cert.X509Certificate cert):base(X509_CERT, OID)
		{
			try
			{
				this.cert = new X509CertificateImpl(cert);
			}
			catch (br.com.prinodor.pkix.x509.X509Exception x)
			{
				throw new PKCS12Exception("Error decoding certificate", x);
			}
		}
		
		public virtual java.security.cert.X509Certificate getX509Certificate()
		{
			// Both getters return the same stored object, not a copy.
			return (java.security.cert.X509Certificate)cert;
		}
		
		public override java.security.cert.Certificate getCertificate()
		{
			return (java.security.cert.Certificate)cert;
		}
		
		[JavaFlags(Flags.PROTECTED)]
		public override void  toStringCert(java.lang.StringBuffer sb, System.String tab)
		{
			// Delegates to the certificate's own printer, which applies the indent.
			cert.toString(sb, tab);
		}
		
		[JavaFlags(Flags.PROTECTED)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public override sbyte[] encodeCertValue()
		{
			try
			{
				// Either step, getting the certificate's bytes or wrapping them, can fail. Each
				// failure becomes a PKCS12Exception with the same message.
				return (new ASN1OctetString(cert.getEncoded())).getBytes();
			}
			catch (java.security.cert.CertificateEncodingException x)
			{
				throw new PKCS12Exception("Error encoding certificate", x);
			}
			catch (EncodingException x)
			{
				throw new PKCS12Exception("Error encoding certificate", x);
			}
		}
	}
}
