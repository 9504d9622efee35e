/*
 * Gives the CBC parameter its own type over IV. The constructors forward unchanged, and accept
 * calls the visitor with a CBCParameter, so the visitor's overload for this type is chosen.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;


namespace br.com.prinodor.pkix.cms.asn1
{
	public class CBCParameter : IV
	{
		public CBCParameter()
		{
		}

		public CBCParameter(sbyte[] value) : base(value)
		{
		}

		public CBCParameter(ByteSource value) : base(value)
		{
		}

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/EncodingException;"
	})]
		public CBCParameter(ASN1Object @object) : base(@object)
		{
		}

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/VisitorException;"
	})]
		public override void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
    }
}
