/*
 * Gives the certificate serial number its own type on top of ASN1Integer, adding no state; each
 * constructor passes its value straight to the base class.
 */
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	/// <summary>
	/// <code>
	/// * CertificateSerialNumber ::= INTEGER
	/// * </code>
	/// </summary>
	public  class CertificateSerialNumber:ASN1Integer
	{
		
		public CertificateSerialNumber():base()
		{
		}
		public CertificateSerialNumber(long value):base(value)
		{
		}
		public CertificateSerialNumber(br.com.prinodor.math.BigInteger value):base(value)
		{
		}
		/// <summary>
		/// Lets a PKIX1Explicit88Visitor tell a serial number apart from other integers.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
