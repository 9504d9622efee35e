/*
 * Types a message digest as an ASN.1 OCTET STRING. The constructors pass raw bytes, a ByteSource
 * or an ASN1Object to the base class, and accept routes the value to the visitor's MessageDigest
 * overload.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using OctetString = br.com.prinodor.asn1.ASN1OctetString;

namespace br.com.prinodor.pkix.cms.asn1
{
	public class MessageDigest : OctetString
	{
		public MessageDigest() { }

		public MessageDigest(sbyte[] value)
			: base(value)
		{
		}

		public MessageDigest(ByteSource value)
			: base(value)
		{
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public MessageDigest(ASN1Object @object)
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
