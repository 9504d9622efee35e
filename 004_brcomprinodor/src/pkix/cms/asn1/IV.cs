/*
 * Types an ASN.1 octet string as an initialization vector so visitors can tell it apart. Every
 * constructor only forwards to the octet-string base, and accept passes the instance to
 * visitor.visit.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using br.com.prinodor.asn1;

	using java.io;
	using java.lang;
	using global::com.ms.vjsharp.cor;
	using System.Runtime.CompilerServices;

	public class IV : ASN1OctetString
	{

		public IV()
			: base()
		{
		}

		public IV(sbyte[] value)
			: base(value)
		{
		}

		public IV(ByteSource value)
			: base(value)
		{
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public IV(ASN1Object @object)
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
