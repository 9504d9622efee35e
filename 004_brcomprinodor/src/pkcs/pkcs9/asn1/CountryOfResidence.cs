/*
 * A PrintableString type created empty or from text; its only behaviour beyond the base is
 * dispatch to a PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using ASN1PrintableString = br.com.prinodor.asn1.ASN1PrintableString;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class CountryOfResidence:br.com.prinodor.asn1.ASN1PrintableString
	{
		public CountryOfResidence()
		{
		}
		public CountryOfResidence(string text):base(text)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
