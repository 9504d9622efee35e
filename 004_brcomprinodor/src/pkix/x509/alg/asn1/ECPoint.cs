/*
 * Represents an elliptic-curve point as its own OCTET STRING type. Its constructors forward
 * unchanged to ASN1OctetString, and accept gives visitors a distinct overload.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using global::System.Collections;
	using global::com.ms.vjsharp.cor;

	using br.com.prinodor.asn1;

	public class ECPoint : ASN1OctetString
	{
		public ECPoint() : base()
		{
		}

		public ECPoint(sbyte[] value) : base(value)
		{
		}

		#pragma warning disable 809
		public ECPoint(ByteSource value) : base(value)
		{
		}
		#pragma warning restore 809

		/// <summary>
		/// As declared, building from an ASN.1 object may throw EncodingException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public ECPoint(ASN1Object @object) : base(@object)
		{
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
