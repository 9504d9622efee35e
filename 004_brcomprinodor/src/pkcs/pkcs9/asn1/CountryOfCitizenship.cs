/*
 * A PrintableString type, built empty or from text with no checks of its own, that hands itself to
 * a PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using ASN1PrintableString = br.com.prinodor.asn1.ASN1PrintableString;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class CountryOfCitizenship:br.com.prinodor.asn1.ASN1PrintableString
	{
		public CountryOfCitizenship()
		{
		}
		public CountryOfCitizenship(string text):base(text)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
