/*
 * Represents one CMS SignerInfo SEQUENCE and converts it to and from its encoded form. Sizing,
 * encoding and decoding all walk the seven elements in the order of the definition above. The five
 * mandatory elements must be non-null before sizing or encoding, and the two optional attribute
 * sets are written only when present, under context tags [0] and [1]. Decoding fills each field
 * from the stream, creating objects only for fields that are still null. The fluent setters reject
 * null for mandatory fields and return this so calls can be chained.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
using System;
namespace br.com.prinodor.pkix.cms.asn1 {

	/** ASN.1 type SignerInfo has SEQUENCE as root element. Its definition is:
	<blockquote><pre>SignerInfo ::= SEQUENCE {
    version CMSVersion ,
    sid SignerIdentifier ,
    digestAlgorithm DigestAlgorithmIdentifier ,
    signedAttrs [0] IMPLICIT SignedAttributes  OPTIONAL ,
    signatureAlgorithm SignatureAlgorithmIdentifier ,
    signature SignatureValue ,
    unsignedAttrs [1] IMPLICIT UnsignedAttributes  OPTIONAL }

    </pre></blockquote>
	*/

	public partial class SignerInfo : ASN1Sequence {
		private CMSVersion version;
		private SignerIdentifier sid;
		private DigestAlgorithmIdentifier digestAlgorithm;
		private SignedAttributes signedAttrs;
		/// <summary>
		/// Context-specific tag [0] that marks signedAttrs; sizing, encoding and decoding all use
		/// this one static instance, so the three steps cannot disagree on the tag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag SIGNED_ATTRS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private SignatureAlgorithmIdentifier signatureAlgorithm;
		private SignatureValue signature;
		private UnsignedAttributes unsignedAttrs;
		/// <summary>
		/// Context-specific tag [1] that marks unsignedAttrs, shared in the same way as
		/// SIGNED_ATTRS_TAG.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag UNSIGNED_ATTRS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		/// <summary>
		/// Computes the content length as the sum of each present element's full size,
		/// recalculating every child first so nested lengths are current. For example, if version
		/// takes 3 bytes, sid 20, digestAlgorithm 11, signatureAlgorithm 15 and signature 130, and
		/// both attribute sets are absent, the content size is 179.
		/// </summary>
		[JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder) {

			// Running total; each element adds its own size after its _recalculateSize call.
			int contentSize = 0;
			
			// Update the field version of type CMSVersion
			if (version == null)
				throw new RuntimeException("Campo version nao pode ser nulo");
			
			version._recalculateSize(encoder);
			contentSize += version.get_Size();

			// Update the field sid of type SignerIdentifier
			if (sid == null)
				throw new RuntimeException("Campo sid nao pode ser nulo");
			
			sid._recalculateSize(encoder);
			contentSize += sid.get_Size();

			// Update the field digestAlgorithm of type DigestAlgorithmIdentifier
			if (digestAlgorithm == null)
				throw new RuntimeException("Campo digestAlgorithm nao pode ser nulo");
			
			digestAlgorithm._recalculateSize(encoder);
			contentSize += digestAlgorithm.get_Size();

			// Update the field signedAttrs of type SignedAttributes
			if (signedAttrs != null) {
				// Sized under SIGNED_ATTRS_TAG rather than the set's own tag, which matches the
				// IMPLICIT [0] in the definition; when the field is absent it adds nothing.
				signedAttrs.recalculateSize(encoder, false, SIGNED_ATTRS_TAG);
				contentSize += signedAttrs.get_Size();
			}

			// Update the field signatureAlgorithm of type SignatureAlgorithmIdentifier
			if (signatureAlgorithm == null)
				throw new RuntimeException("Campo signatureAlgorithm nao pode ser nulo");
			
			signatureAlgorithm._recalculateSize(encoder);
			contentSize += signatureAlgorithm.get_Size();

			// Update the field signature of type SignatureValue
			if (signature == null)
				throw new RuntimeException("Campo signature nao pode ser nulo");
			
			signature._recalculateSize(encoder);
			contentSize += signature.get_Size();

			// Update the field unsignedAttrs of type UnsignedAttributes
			if (unsignedAttrs != null) {
				unsignedAttrs.recalculateSize(encoder, false, UNSIGNED_ATTRS_TAG);
				contentSize += unsignedAttrs.get_Size();
			}
			// Stores the total so the enclosing encoder can write the SEQUENCE length before the
			// content.
			set_ContentSize(contentSize);
		}

		/// <summary>
		/// Writes the elements in exactly the order used for sizing, because the length already
		/// recorded must match the bytes produced. A null mandatory field raises EncodingException
		/// here, while the sizing step raises RuntimeException for the same case.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void  encodeContent(Encoder encoder) {

			// Encode the field version of type CMSVersion
			if (version == null)
				throw new EncodingException("Campo version nao pode ser nulo");
			
			version._encode(encoder);

			// Encode the field sid of type SignerIdentifier
			if (sid == null)
				throw new EncodingException("Campo sid nao pode ser nulo");
			
			sid._encode(encoder);

			// Encode the field digestAlgorithm of type DigestAlgorithmIdentifier
			if (digestAlgorithm == null)
				throw new EncodingException("Campo digestAlgorithm nao pode ser nulo");
			
			digestAlgorithm._encode(encoder);

			// Encode the field signedAttrs of type SignedAttributes
			if (signedAttrs != null)
				signedAttrs.encode(encoder, false, SIGNED_ATTRS_TAG);

			// Encode the field signatureAlgorithm of type SignatureAlgorithmIdentifier
			if (signatureAlgorithm == null)
				throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");
			
			signatureAlgorithm._encode(encoder);

			// Encode the field signature of type SignatureValue
			if (signature == null)
				throw new EncodingException("Campo signature nao pode ser nulo");
			
			signature._encode(encoder);

			// Encode the field unsignedAttrs of type UnsignedAttributes
			if (unsignedAttrs != null)
				unsignedAttrs.encode(encoder, false, UNSIGNED_ATTRS_TAG);
		}
		
		/// <summary>
		/// Reads the elements in definition order. An existing field object is reused when present
		/// and allocated only when null. The two optional sets are recognised by peeking at the
		/// next tag.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length) {
			// End position of this SEQUENCE's content. For example, at position 100 with length 50
			// it is 150, and reaching 150 means no unsignedAttrs follow.
			int toLimit = decoder.getPosition() + length;
			// Decode the field version of type CMSVersion
			if (version == null)
				version = new CMSVersion();
			
			version._decode(decoder);

			// Decode the field sid of type SignerIdentifier
			if (sid == null)
				sid = new SignerIdentifier();
			
			sid._decode(decoder);

			// Decode the field digestAlgorithm of type DigestAlgorithmIdentifier
			if (digestAlgorithm == null)
				digestAlgorithm = new DigestAlgorithmIdentifier();
			
			digestAlgorithm._decode(decoder);
			
			// Decode the optional signedAttrs of type SignedAttributes
			if (decoder.peekTag().Equals(SIGNED_ATTRS_TAG)) {
				// Decoded only when the next tag is [0]; otherwise the field is cleared so a value
				// from an earlier decode or setter does not survive.
				if (signedAttrs == null)
					signedAttrs = new SignedAttributes();
                signedAttrs.decode(decoder, false, SIGNED_ATTRS_TAG);
			} else
				signedAttrs = null;
			
			// Decode the field signatureAlgorithm of type SignatureAlgorithmIdentifier
			if (signatureAlgorithm == null)
				signatureAlgorithm = new SignatureAlgorithmIdentifier();
			
			signatureAlgorithm._decode(decoder);

			// Decode the field signature of type SignatureValue
			if (signature == null)
				signature = new SignatureValue();
			
			signature._decode(decoder);
			
			// Decode the optional unsignedAttrs of type UnsignedAttributes
			if ((length >=0 && decoder.getPosition() >= toLimit) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				// No unsignedAttrs remain either when a known length (length >= 0) has been used
				// up, or when the next tag is end-of-content, which closes an indefinite-length
				// encoding. A negative length skips the position test, so only the end-of-content
				// tag ends the content.
				unsignedAttrs = null;
			}
			else if (decoder.peekTag().Equals(UNSIGNED_ATTRS_TAG)) {
				// Any other tag after the signature also leaves unsignedAttrs null.
				if (unsignedAttrs == null)
					unsignedAttrs = new UnsignedAttributes();
                unsignedAttrs.decode(decoder, false, UNSIGNED_ATTRS_TAG);
			} else
				unsignedAttrs = null;
		}

		/// <summary>
		/// Appends a nested text dump in sequence order. Each child is indented by two extra
		/// spaces, and an absent field is written inline as null.
		/// </summary>
		public override void toString(string tab, StringBuffer sb) {
			sb.append(tab + "[seq SignerInfo : \n");

			if (version != null) {
				sb.append(tab + "  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   version : null\n");

			if (sid != null) {
				sb.append(tab + "  sid :");
				sid.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   sid : null\n");

			if (digestAlgorithm != null) {
				sb.append(tab + "  digestAlgorithm :");
				digestAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   digestAlgorithm : null\n");

			if (signedAttrs != null) {
				sb.append(tab + "  signedAttrs :");
				signedAttrs.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   signedAttrs : null\n");

			if (signatureAlgorithm != null) {
				sb.append(tab + "  signatureAlgorithm :");
				signatureAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   signatureAlgorithm : null\n");

			if (signature != null) {
				sb.append(tab + "  signature :");
				signature.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   signature : null\n");

			if (unsignedAttrs != null) {
				sb.append(tab + "  unsignedAttrs :");
				unsignedAttrs.toString(tab + "  ", sb);
				sb.append('\n');
			} else 
				sb.append(tab + "   unsignedAttrs : null\n");
		}
		 
		/// <summary>
		/// Wraps the argument's value in a new CMSVersion instead of storing the given object.
		/// </summary>
		public virtual SignerInfo setVersion(ASN1Integer version) {
			if (version == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			
			this.version = new CMSVersion(version.getValue());

			return this;
		}

		public virtual SignerInfo setVersion(br.com.prinodor.math.BigInteger version) {
			if (version == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			
			this.version = new CMSVersion(version);

			return this;
		}

		/// <summary>
		/// Needs no null check because a long cannot be null.
		/// </summary>
		public virtual SignerInfo setVersion(long version) {
			
			this.version = new CMSVersion(version);

			return this;
		}

		public virtual CMSVersion getVersion() {
			return version;
			
		}

		/// <summary>
		/// Stores the caller's object itself, so later changes to it show up in this SignerInfo.
		/// </summary>
		public virtual SignerInfo setSid(SignerIdentifier sid) {
			if (sid == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em sid");
			
			this.sid = sid;

			return this;
		}

		public virtual SignerIdentifier getSid() {
			return sid;
			
		}

		public virtual SignerInfo setDigestAlgorithm(DigestAlgorithmIdentifier digestAlgorithm) {
			if (digestAlgorithm == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em digestAlgorithm");
			
			this.digestAlgorithm = digestAlgorithm;

			return this;
		}

		public virtual DigestAlgorithmIdentifier getDigestAlgorithm() {
			return digestAlgorithm;
			
		}

		/// <summary>
		/// Accepts null, which has the same effect as removeSignedAttrs.
		/// </summary>
		public virtual SignerInfo setSignedAttrs(SignedAttributes signedAttrs) {
			
			this.signedAttrs = signedAttrs;

			return this;
		}

		public virtual SignedAttributes getSignedAttrs() {
			return signedAttrs;
			
		}

		public virtual bool hasSignedAttrs() {
			return signedAttrs != null ? true : false;
		}

		public virtual SignerInfo removeSignedAttrs() {
			signedAttrs = null;
			return this;
		}

		public virtual SignerInfo setSignatureAlgorithm(SignatureAlgorithmIdentifier signatureAlgorithm) {
			if (signatureAlgorithm == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em signatureAlgorithm");
			
			this.signatureAlgorithm = signatureAlgorithm;

			return this;
		}

		public virtual SignatureAlgorithmIdentifier getSignatureAlgorithm() {
			return signatureAlgorithm;
			
		}

		public virtual SignerInfo setSignature(SignatureValue signature) {
			if (signature == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em signature");
			
			this.signature = signature;

			return this;
		}

		/// <summary>
		/// Wraps the raw signature bytes in a new SignatureValue.
		/// </summary>
		public virtual SignerInfo setSignature(sbyte[] bytes) {
			if (bytes == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em signature");
			
			this.signature = new SignatureValue(bytes);

			return this;
		}

		/// <summary>
		/// The SignatureValue built from an ASN1Object may raise EncodingException, as this
		/// method's declared exception shows.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual SignerInfo setSignature(ASN1Object @object) {
			if (@object == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em signature");
			
            this.signature = new SignatureValue(@object);

			return this;
		}

		public virtual SignerInfo setSignature(ByteSource byteSource) {
			if (byteSource == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em signature");
			
            this.signature = new SignatureValue(byteSource);

			return this;
		}
		
		public virtual SignatureValue getSignature() {
			return signature;
			
		}

		public virtual SignerInfo setUnsignedAttrs(UnsignedAttributes unsignedAttrs) {
			
			this.unsignedAttrs = unsignedAttrs;

			return this;
		}

		public virtual UnsignedAttributes getUnsignedAttrs() {
			return unsignedAttrs;
			
		}

		public virtual bool hasUnsignedAttrs() {
			return unsignedAttrs != null ? true : false;
		}

		public virtual SignerInfo removeUnsignedAttrs() {
			unsignedAttrs = null;
			return this;
		}

		/// <summary>
		/// Double dispatch: the visitor's overload for SignerInfo is chosen at compile time from
		/// the static type of this.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
        {
			visitor.visit(this);
		}

		/// <summary>
		/// Leaves every field null. The mandatory fields must be set before sizing or encoding, or
		/// those steps throw; decoding creates them itself.
		/// </summary>
		public SignerInfo() {
		}
	}
}
