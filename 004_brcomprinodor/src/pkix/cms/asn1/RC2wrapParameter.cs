/*
 * Defines a further subtype of RC2ParameterVersion whose only additions are pass-through
 * constructors and a visitor hook. All integer encoding behaviour comes from the base classes.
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
	using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
	using CommomBitString = br.com.prinodor.asn1.CommomBitString;
	using EncapsulatedContentInfo = br.com.prinodor.pkix.cms.asn1.EncapsulatedContentInfo;
	using EncryptedContent = br.com.prinodor.pkix.cms.asn1.EncryptedContent;
	using EncryptedKey = br.com.prinodor.pkix.cms.asn1.EncryptedKey;
	using IssuerAndSerialNumber = br.com.prinodor.pkix.cms.asn1.IssuerAndSerialNumber;

	using br.com.prinodor.asn1;
	using br.com.prinodor.math;

	public class RC2wrapParameter : RC2ParameterVersion
	{
		
		public RC2wrapParameter()
		{
		}

		public RC2wrapParameter(long value) : base(value)
		{
		}

		public RC2wrapParameter(BigInteger value) : base(value)
		{
		}

		/// <summary>
		/// Overrides the base hook so that this has static type RC2wrapParameter at the call.
		/// Overload resolution can then pick a more specific visit method. Without the override the
		/// base call would dispatch to the RC2ParameterVersion overload.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}


		
	}
}
