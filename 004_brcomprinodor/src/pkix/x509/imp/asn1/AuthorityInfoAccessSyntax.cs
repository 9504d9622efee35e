/*
 * Makes AuthorityInfoAccessSyntax a distinct type over InfoAccessSyntax, adding nothing but an
 * accept override so a visitor can handle it separately.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1
{
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	/// <summary>
	/// ASN.1 type AuthorityInfoAccessSyntax ISO-IEC__9594.
	/// </summary>
	public class AuthorityInfoAccessSyntax : InfoAccessSyntax
	{

		public override void accept(PKIX1Implicit88Visitor visitor)
		{
			// Here this is statically AuthorityInfoAccessSyntax, so the compiler picks the most
			// specific visit overload for this type.
			visitor.visit(this);
		}
	}
}
