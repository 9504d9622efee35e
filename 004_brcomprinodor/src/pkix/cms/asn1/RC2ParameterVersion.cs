/*
 * Defines an ASN1Integer subtype that adds only constructors matching the base's and a visitor
 * entry point. Encoding and decoding come entirely from ASN1Integer.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using System.Runtime.CompilerServices;
	using global::com.ms.vjsharp.cor;
	using ASN1Decoder = br.com.prinodor.asn1.Decoder;
	using ASN1DecodingException = br.com.prinodor.asn1.DecodingException;
	using ASN1Encoder = br.com.prinodor.asn1.Encoder;
	using ASN1EncodingException = br.com.prinodor.asn1.EncodingException;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using ASN1Set = br.com.prinodor.asn1.ASN1Set;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using ASN1VisitorException = br.com.prinodor.asn1.VisitorException;

	using br.com.prinodor.asn1;
	using br.com.prinodor.math;

	/// <summary>
	/// Being a subclass lets visitors treat this integer separately from a plain ASN1Integer.
	/// </summary>
	public class RC2ParameterVersion : ASN1Integer
	{
		
		public RC2ParameterVersion()
		{
		}

		public RC2ParameterVersion(long value) : base(value)
		{
		}

		public RC2ParameterVersion(BigInteger value) : base(value)
		{
		}

		/// <summary>
		/// Virtual so subclasses can redirect dispatch to their own visit overload.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}


		
	}
}
