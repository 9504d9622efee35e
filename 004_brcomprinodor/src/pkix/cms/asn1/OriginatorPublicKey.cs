/*
 * Maps a two-field ASN.1 sequence, an AlgorithmIdentifier followed by a CommomBitString, to and
 * from encoded bytes. Encoding takes two passes over the fields in the same order.
 * recalculateContentSize first sums the children's sizes, then encodeContent writes each child.
 * Decoding reads the two children back in that same fixed order. Both fields are required for
 * sizing and encoding, but a decoded instance fills them itself.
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
	using br.com.prinodor.pkix.x509.exp.asn1;

	public partial class OriginatorPublicKey : ASN1Sequence
	{
		/// <summary>
		/// Required first element. The sizing, encoding and setter paths all reject null here; only
		/// decoding may create it.
		/// </summary>
		private AlgorithmIdentifier algorithm;
		private CommomBitString publicKey;

		
		/// <summary>
		/// Content size is the sum of the two children's full encoded sizes, for example 15 + 67 =
		/// 82. Each child's _recalculateSize runs before its get_Size is read, so a stale size is
		/// never added. A missing field throws a RuntimeException instead of producing a short
		/// length.
		/// </summary>
		public override void recalculateContentSize(ASN1Encoder encoder)
		{
			int size = 0;
			if (this.algorithm == null)
				throw new java.lang.RuntimeException("Campo algorithm nao pode ser nulo");
			this.algorithm._recalculateSize(encoder);

			size += this.algorithm.get_Size();
			if (this.publicKey == null)
				throw new java.lang.RuntimeException("Campo publicKey nao pode ser nulo");
			this.publicKey._recalculateSize(encoder);

			size += this.publicKey.get_Size();

			set_ContentSize(size);
		}

		/// <summary>
		/// Writes the children in the same order that was used for sizing, so the bytes emitted
		/// match the content size already computed. A null field fails here with an
		/// EncodingException rather than a RuntimeException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(ASN1Encoder encoder)
		{
			if (this.algorithm == null)
				throw new ASN1EncodingException("Campo algorithm nao pode ser nulo");
			this.algorithm._encode(encoder);

			if (this.publicKey == null)
				throw new ASN1EncodingException("Campo publicKey nao pode ser nulo");
			this.publicKey._encode(encoder);
		}

		/// <summary>
		/// Reads algorithm, then publicKey, in sequence order and ignores length. An existing child
		/// object is reused and decoded into; a new one is created only when the field is null.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(ASN1Decoder decoder, int length)
		{
			if (this.algorithm == null)
				this.algorithm = new AlgorithmIdentifier();
			this.algorithm._decode(decoder);

			if (this.publicKey == null)
				this.publicKey = new CommomBitString();
			this.publicKey._decode(decoder);
		}

		/// <summary>
		/// Prints a header line, then each field on its own labelled line. The child gets the
		/// current tab plus two spaces, so nested structures indent one level deeper.
		/// </summary>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq OriginatorPublicKey : \n").ToString());
			if (this.algorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  algorithm :").ToString());
				this.algorithm.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   algorithm : null\n").ToString());
			if (this.publicKey != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  publicKey :").ToString());
				this.publicKey.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   publicKey : null\n").ToString());
		}

		/// <summary>
		/// Rejects null so the required field cannot be cleared. Returns this so setter calls can
		/// be chained.
		/// </summary>
		public new virtual OriginatorPublicKey setAlgorithm(AlgorithmIdentifier algorithm)
		{
			if (algorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em algorithm");

			this.algorithm = algorithm;
			return this;
		}

		public new virtual AlgorithmIdentifier getAlgorithm()
		{
			return algorithm;
		}

		public new virtual OriginatorPublicKey setPublicKey(CommomBitString publicKey)
		{
			if (publicKey == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em publicKey");

			this.publicKey = publicKey;
			return this;
		}

		public new virtual CommomBitString getPublicKey()
		{
			return publicKey;
		}

		/// <summary>
		/// Double dispatch: overload resolution picks the visitor's visit method for
		/// OriginatorPublicKey.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}


		
	}
}
