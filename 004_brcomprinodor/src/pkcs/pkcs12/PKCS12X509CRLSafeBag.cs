/*
 * Keeps an X509 CRL in a PKCS #12 CRL bag tagged with OID. One constructor takes a CRL object as
 * given, and the other decodes one from bytes read out of a SafeBag. encodeCrlValue produces the
 * value written back out, and toStringCrl prints it.
 */
using System;
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using Flags = com.ms.vjsharp.cor.JavaFlags;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkcs.pkcs12;
using br.com.prinodor.pkcs.pkcs12.asn1;
using java.security.cert;

namespace br.com.prinodor.pkcs.pkcs12
{
	
	public class PKCS12X509CRLSafeBag:PKCS12CRLSafeBag
	{
		public static readonly System.String OID = "1.2.840.113549.1.9.23.1";
		private java.security.cert.X509CRL crl;
	
		public PKCS12X509CRLSafeBag(java.security.cert.X509CRL crl):base(0, OID)
		{
			// Stores the given reference; a null crl is only noticed when it is encoded or
			// printed.
			this.crl = crl;
		}
		
		[JavaFlags(Flags.PROTECTED)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public PKCS12X509CRLSafeBag(sbyte[] value, SafeBag sb):base(0, OID, sb)
		{
			try
			{
				// Decoding failures are rethrown as PKCS12Exception, with the X509Exception as
				// cause.
				this.crl = new X509CRLImpl(value);
			}
			catch (br.com.prinodor.pkix.x509.X509Exception x)
			{
				throw new PKCS12Exception("Error decoding crl", x);
			}
		}
		
		public override java.security.cert.CRL getCrl()
		{
			return this.crl;
		}
		
		public virtual java.security.cert.X509CRL getX509Crl()
		{
			return this.crl;
		}
		
		[JavaFlags(Flags.PROTECTED)]
		public override void  toStringCrl(java.lang.StringBuffer sb, System.String tab)
		{
			// Uses the detailed indented printer when the CRL is this library's implementation.
			// Otherwise it appends the CRL's plain string form between newlines, and tab is
			// ignored.
			if (crl is X509CRLImpl)
				((X509CRLImpl) crl).toString(sb, tab);
			else sb.append(new java.lang.StringBuffer().append("\n").append(crl).append("\n").ToString());
		}
		
		[JavaFlags(Flags.PROTECTED)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public override sbyte[] encodeCrlValue()
		{
			try
			{
				// The CRL encoding is returned wrapped in an OCTET STRING.
				return (new br.com.prinodor.asn1.ASN1OctetString(this.crl.getEncoded())).getBytes();
			}
			catch (java.security.cert.CRLException x)
			{
				// A CRL that cannot produce its encoding fails the whole bag encoding.
				throw new PKCS12Exception("Error encoding crl", x);
			}
		}
	}
}
