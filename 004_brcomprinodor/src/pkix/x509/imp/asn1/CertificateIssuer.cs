/*
 * A GeneralNames subtype that overrides accept, so the visitor gets the CertificateIssuer overload
 * instead of the GeneralNames one.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public class CertificateIssuer:GeneralNames
	{
		public CertificateIssuer():base()
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
