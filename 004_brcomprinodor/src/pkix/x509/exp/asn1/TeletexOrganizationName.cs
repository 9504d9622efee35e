/*
 * Gives a Teletex string its own type so a PKIX1Explicit88Visitor picks a dedicated visit
 * overload. Encoding is inherited unchanged from ASN1TeletexString.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class TeletexOrganizationName : ASN1TeletexString
	{
		
		public TeletexOrganizationName()
		{
		}
		
		public TeletexOrganizationName(string text) : base(text)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
