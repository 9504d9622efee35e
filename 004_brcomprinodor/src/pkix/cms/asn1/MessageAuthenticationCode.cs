/*
 * Types a message authentication code as an ASN.1 OCTET STRING. Each constructor forwards its
 * bytes, ByteSource or ASN1Object to the base class, and accept lets a visitor handle this value
 * apart from other octet strings.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using OctetString = br.com.prinodor.asn1.ASN1OctetString;

namespace br.com.prinodor.pkix.cms.asn1
{
	public class MessageAuthenticationCode : OctetString
	{
		public MessageAuthenticationCode() { }

		public MessageAuthenticationCode(sbyte[] value)
			: base(value)
		{
		}

		public MessageAuthenticationCode(ByteSource value)
			: base(value)
		{
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public MessageAuthenticationCode(ASN1Object @object)
			: base(@object)
		{
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
