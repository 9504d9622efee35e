/*
 * A BMPString type built empty or from text that adds nothing but an accept method for a
 * PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using ASN1BMPString = br.com.prinodor.asn1.ASN1BMPString;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class FriendlyName:ASN1BMPString
	{
		public FriendlyName()
		{
		}
		public FriendlyName(string text):base(text)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
