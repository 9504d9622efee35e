/*
 * Types a PrintableString as X520countryName so PKIX1Explicit88Visitor can dispatch on it. Storage
 * and encoding come from ASN1PrintableString.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class X520countryName : ASN1PrintableString
	{
		
		public X520countryName()
		{
		}
		
		public X520countryName(string text) : base(text)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
