/*
 * Gives field elements their own OCTET STRING type, with constructors that only forward to
 * ASN1OctetString. The accept hook lets visitors handle it apart from other octet strings.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using global::System.Collections;
	using global::com.ms.vjsharp.cor;

	using br.com.prinodor.asn1;

	public class FieldElement : ASN1OctetString
	{
		public FieldElement() : base()
		{
		}

		public FieldElement(sbyte[] value) : base(value)
		{
		}

		#pragma warning disable 809
		public FieldElement(ByteSource value) : base(value)
		{
		}
		#pragma warning restore 809

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public FieldElement(ASN1Object @object) : base(@object)
		{
		}

		/// <summary>
		/// Overload resolution on this picks the visitor method for FieldElement.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
