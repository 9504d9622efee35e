/*
 * An IA5String type built empty or from text, adding no validation of its own, with an accept
 * method for a PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using ASN1IA5String = br.com.prinodor.asn1.ASN1IA5String;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class EmailAddress:br.com.prinodor.asn1.ASN1IA5String
	{
		public EmailAddress()
		{
		}
		public EmailAddress(string text):base(text)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
