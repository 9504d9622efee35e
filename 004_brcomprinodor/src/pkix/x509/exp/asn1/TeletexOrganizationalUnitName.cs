/*
 * Names a Teletex string as an organizational unit so PKIX1Explicit88Visitor can dispatch on it.
 * Both constructors only forward to ASN1TeletexString.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class TeletexOrganizationalUnitName : ASN1TeletexString
	{
		
		public TeletexOrganizationalUnitName()
		{
		}
		
		public TeletexOrganizationalUnitName(string text) : base(text)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
