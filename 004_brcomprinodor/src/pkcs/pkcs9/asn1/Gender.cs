/*
 * A PrintableString type, created empty or from text, whose only addition is dispatch to a
 * PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using ASN1PrintableString = br.com.prinodor.asn1.ASN1PrintableString;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class Gender:ASN1PrintableString
	{
		public Gender()
		{
		}
		public Gender(string text):base(text)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
