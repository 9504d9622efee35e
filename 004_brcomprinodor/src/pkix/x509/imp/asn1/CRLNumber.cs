/*
 * An integer type that adds only its constructors and a visitor hook, so that visitors can treat
 * it apart from a plain ASN1Integer.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public class CRLNumber:ASN1Integer
	{
		public CRLNumber():base()
		{
		}
		
		public CRLNumber(long value):base(value)
		{
		}
		
		public CRLNumber(BigInteger value):base(value)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
