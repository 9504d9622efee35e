/*
 * Gives KEAParmsId its own OCTET STRING type, with every constructor forwarding to
 * ASN1OctetString. The only addition is accept, which lets a visitor handle it apart from other
 * octet strings.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using global::System.Collections;
	using global::com.ms.vjsharp.cor;

	using br.com.prinodor.asn1;

	public class KEAParmsId : ASN1OctetString
	{
		public KEAParmsId() : base()
		{
		}

		public KEAParmsId(sbyte[] value) : base(value)
		{
		}

		#pragma warning disable 809
		public KEAParmsId(ByteSource value) : base(value)
		{
		}
		#pragma warning restore 809

		/// <summary>
		/// As declared, building from an ASN.1 object may throw EncodingException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public KEAParmsId(ASN1Object @object) : base(@object)
		{
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
