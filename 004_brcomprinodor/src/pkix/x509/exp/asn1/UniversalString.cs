/*
 * Reuses octet-string storage for a UniversalString. Each of the four constructors replaces the
 * tag with UNIVERSAL_STRING_TAG after the base constructor has run. Encoding and decoding
 * therefore use that tag rather than the octet-string one.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class UniversalString : ASN1OctetString
	{
		
		public UniversalString()
		{
			((ASN1Object)(object) this).setImplicitTag(PKIX1Explicit88Constants.UNIVERSAL_STRING_TAG);
		}
		
		public UniversalString(sbyte[] value) : base(value)
		{
			((ASN1Object)(object) this).setImplicitTag(PKIX1Explicit88Constants.UNIVERSAL_STRING_TAG);
		}
		
		public UniversalString(ByteSource value) : base(value)
		{
			((ASN1Object)(object) this).setImplicitTag(PKIX1Explicit88Constants.UNIVERSAL_STRING_TAG);
		}
		
		/// <summary>
		/// Building from another ASN1Object is declared to throw EncodingException, which would
		/// come from the base constructor.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public UniversalString(ASN1Object @object) : base(@object)
		{
			((ASN1Object)(object) this).setImplicitTag(PKIX1Explicit88Constants.UNIVERSAL_STRING_TAG);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
