/*
 * Holds the seven fields of a signer-info sequence and moves them to and from an ASN.1 encoder and
 * decoder in one fixed order: version, issuerAndSerialNumber, digestAlgorithm, optional
 * authenticatedAttributes, digestEncryptionAlgorithm, encryptedDigest, optional
 * unauthenticatedAttributes. recalculateContentSize sums the children's sizes and encodeContent
 * writes them in that order, and both reject missing required fields. decodeContent fills the
 * fields from the decoder, detecting the first optional field by tag lookahead and the last one by
 * also checking whether the content has ended. Setters return this for chaining, and several
 * overloads build the encrypted digest from different inputs.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
 using System;
 using java.lang;
 using br.com.prinodor.asn1;
 using br.com.prinodor.math;
 using br.com.prinodor.pkix.x509.exp.asn1;
 using global::com.ms.vjsharp.cor;

 public partial class SignerInfo : ASN1Sequence {
	private ASN1Integer version;
	private IssuerAndSerialNumber issuerAndSerialNumber;
	private DigestAlgorithmIdentifier digestAlgorithm;
	private SignerInfoAuthenticatedAttributes authenticatedAttributes;
	private DigestEncryptionAlgorithmIdentifier digestEncryptionAlgorithm;
	private EncryptedDigest encryptedDigest;
	private SignerInfoUnauthenticatedAttributes unauthenticatedAttributes;
	/// <summary>
	/// Empty prototypes, used only in decodeContent to test whether a peeked tag belongs to either
	/// attribute choice.
	/// </summary>
	private static readonly SignerInfoAuthenticatedAttributes AUTHENTICATED_ATTRIBUTES_PROTO = new SignerInfoAuthenticatedAttributes();
	private static readonly SignerInfoUnauthenticatedAttributes UNAUTHENTICATED_ATTRIBUTES_PROTO = new SignerInfoUnauthenticatedAttributes();

	[JavaFlags(4)]
    override public void recalculateContentSize(Encoder encoder) {
        // Running total of the children's encoded sizes. For example, 3 + 40 + 13 + 0 (no
        // authenticated attributes) + 15 + 130 + 0 (no unauthenticated attributes) gives a content
        // size of 201.
        int i = 0;
        // Each required child must be present, and it recalculates its own size before get_Size is
        // read, so the sum uses sizes computed against this encoder.
        if(version == null)
            throw new RuntimeException("Campo version nao pode ser nulo");
        version._recalculateSize(encoder);
        i += version.get_Size();
        if(issuerAndSerialNumber == null)
            throw new RuntimeException("Campo issuerAndSerialNumber nao pode ser nulo");
        issuerAndSerialNumber._recalculateSize(encoder);
        i += issuerAndSerialNumber.get_Size();
        if(digestAlgorithm == null)
            throw new RuntimeException("Campo digestAlgorithm nao pode ser nulo");
        digestAlgorithm._recalculateSize(encoder);
        i += digestAlgorithm.get_Size();
        // The optional attribute fields contribute only when set, which is the same rule
        // encodeContent applies when writing.
        if(authenticatedAttributes != null) {
            authenticatedAttributes._recalculateSize(encoder);
            i += authenticatedAttributes.get_Size();
        }
        if(digestEncryptionAlgorithm == null)
            throw new RuntimeException("Campo digestEncryptionAlgorithm nao pode ser nulo");
        digestEncryptionAlgorithm._recalculateSize(encoder);
        i += digestEncryptionAlgorithm.get_Size();
        if(encryptedDigest == null)
            throw new RuntimeException("Campo encryptedDigest nao pode ser nulo");
        encryptedDigest._recalculateSize(encoder);
        i += encryptedDigest.get_Size();
        if(unauthenticatedAttributes != null) {
            unauthenticatedAttributes._recalculateSize(encoder);
            i += unauthenticatedAttributes.get_Size();
        }
        set_ContentSize(i);
    }

	[JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    override public void encodeContent(Encoder encoder) {
        // Writes the children in the order the size pass summed them. The null checks repeat with
        // EncodingException, so a missing required field stops encoding even without a prior size
        // pass.
        if(version == null)
            throw new EncodingException("Campo version nao pode ser nulo");
        version._encode(encoder);
        if(issuerAndSerialNumber == null)
            throw new EncodingException("Campo issuerAndSerialNumber nao pode ser nulo");
        issuerAndSerialNumber._encode(encoder);
        if(digestAlgorithm == null)
            throw new EncodingException("Campo digestAlgorithm nao pode ser nulo");
        digestAlgorithm._encode(encoder);
        // authenticatedAttributes sits between digestAlgorithm and digestEncryptionAlgorithm, and
        // decodeContent looks for it only right after digestAlgorithm.
        if(authenticatedAttributes != null)
            authenticatedAttributes._encode(encoder);
        if(digestEncryptionAlgorithm == null)
            throw new EncodingException("Campo digestEncryptionAlgorithm nao pode ser nulo");
        digestEncryptionAlgorithm._encode(encoder);
        if(encryptedDigest == null)
            throw new EncodingException("Campo encryptedDigest nao pode ser nulo");
        encryptedDigest._encode(encoder);
        if(unauthenticatedAttributes != null)
            unauthenticatedAttributes._encode(encoder);
    }

	[JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
    override public void decodeContent(Decoder decoder, int i) {
        // j is the decoder position where this sequence's content ends. For example, a start at
        // 100 with i of 250 gives 350. The value is only consulted when i is not negative.
        int j = decoder.getPosition() + i;
        // Fields are reused when present and created otherwise, then decoded in place in encoding
        // order, each starting where the previous one left the decoder.
        if(version == null)
            version = new ASN1Integer();
        version._decode(decoder);
        if(issuerAndSerialNumber == null)
            issuerAndSerialNumber = new IssuerAndSerialNumber();
        issuerAndSerialNumber._decode(decoder);
        if(digestAlgorithm == null)
            digestAlgorithm = new DigestAlgorithmIdentifier();
        digestAlgorithm._decode(decoder);
        // authenticatedAttributes is optional. The next tag is peeked without being consumed, and
        // the field is decoded only if the attribute choice accepts that tag; otherwise the field
        // is cleared, so no value from an earlier decode survives.
        if(AUTHENTICATED_ATTRIBUTES_PROTO.hasTag(decoder.peekTag())) {
            if(authenticatedAttributes == null)
                authenticatedAttributes = new SignerInfoAuthenticatedAttributes();
            authenticatedAttributes._decode(decoder);
        } else {
            authenticatedAttributes = null;
        }
        if(digestEncryptionAlgorithm == null)
            digestEncryptionAlgorithm = new DigestEncryptionAlgorithmIdentifier();
        digestEncryptionAlgorithm._decode(decoder);
        if(encryptedDigest == null)
            encryptedDigest = new EncryptedDigest();
        encryptedDigest._decode(decoder);
        // unauthenticatedAttributes is the last field, so the code first checks whether the
        // content has ended: by position when i is not negative, or by seeing the end-of-content
        // tag. Since && binds tighter than ||, either test alone ends the sequence; otherwise a
        // following element with a matching tag would be read as attributes. With the numbers
        // above, a position of 350 after encryptedDigest means no attributes follow.
        if(i >= 0 && decoder.getPosition() >= j || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
            unauthenticatedAttributes = null;
        } else if(UNAUTHENTICATED_ATTRIBUTES_PROTO.hasTag(decoder.peekTag())) {
            if(unauthenticatedAttributes == null)
                unauthenticatedAttributes = new SignerInfoUnauthenticatedAttributes();
            unauthenticatedAttributes._decode(decoder);
        } else {
            unauthenticatedAttributes = null;
        }
    }

    /// <summary>
    /// Appends an indented dump with one labelled entry per field, in encoding order. Present
    /// fields are rendered with prefix s plus two spaces, and null ones print a null line.
    /// </summary>
    override public void toString(string s, StringBuffer stringbuffer) {
        stringbuffer.append(new StringBuffer().append(s).append("[seq SignerInfo : \n").ToString());
        if(version != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  version :").ToString());
            version.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   version : null\n").ToString());
        }
        if(issuerAndSerialNumber != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  issuerAndSerialNumber :").ToString());
            issuerAndSerialNumber.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   issuerAndSerialNumber : null\n").ToString());
        }
        if(digestAlgorithm != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  digestAlgorithm :").ToString());
            digestAlgorithm.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   digestAlgorithm : null\n").ToString());
        }
        if(authenticatedAttributes != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  authenticatedAttributes :").ToString());
            authenticatedAttributes.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   authenticatedAttributes : null\n").ToString());
        }
        if(digestEncryptionAlgorithm != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  digestEncryptionAlgorithm :").ToString());
            digestEncryptionAlgorithm.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   digestEncryptionAlgorithm : null\n").ToString());
        }
        if(encryptedDigest != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  encryptedDigest :").ToString());
            encryptedDigest.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   encryptedDigest : null\n").ToString());
        }
        if(unauthenticatedAttributes != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  unauthenticatedAttributes :").ToString());
            unauthenticatedAttributes.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   unauthenticatedAttributes : null\n").ToString());
        }
    }

    /// <summary>
    /// Wraps the argument's value in a new ASN1Integer instead of keeping the caller's object. The
    /// long overload below needs no null check.
    /// </summary>
    public virtual SignerInfo setVersion(ASN1Integer asn1integer) {
        if(asn1integer == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em version");
        version = new ASN1Integer(asn1integer.getValue());
        return this;
    }

    public virtual SignerInfo setVersion(BigInteger biginteger) {
        // Casting to object forces a reference test, bypassing any == operator that BigInteger may
        // define.
        if((object)biginteger == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em version");
        version = new ASN1Integer(biginteger);
        return this;
    }

    public virtual SignerInfo setVersion(long l) {
        version = new ASN1Integer(l);
        return this;
    }

    public virtual ASN1Integer getVersion() {
        return version;
    }

    /// <summary>
    /// The required-field setters refuse null and keep the given object itself, so changes made to
    /// it later appear in this SignerInfo.
    /// </summary>
    public virtual SignerInfo setIssuerAndSerialNumber(IssuerAndSerialNumber issuerandserialnumber) {
        if(issuerandserialnumber == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");
        issuerAndSerialNumber = issuerandserialnumber;
        return this;
    }

    public virtual IssuerAndSerialNumber getIssuerAndSerialNumber() {
        return issuerAndSerialNumber;
    }

    public virtual SignerInfo setDigestAlgorithm(DigestAlgorithmIdentifier digestalgorithmidentifier) {
        if(digestalgorithmidentifier == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em digestAlgorithm");
        digestAlgorithm = digestalgorithmidentifier;
        return this;
    }

    public virtual DigestAlgorithmIdentifier getDigestAlgorithm() {
        return digestAlgorithm;
    }

    /// <summary>
    /// Accepts null, which has the same effect as removeAuthenticatedAttributes: the field is then
    /// skipped by sizing and encoding.
    /// </summary>
    public virtual SignerInfo setAuthenticatedAttributes(SignerInfoAuthenticatedAttributes signerinfoauthenticatedattributes) {
        authenticatedAttributes = signerinfoauthenticatedattributes;
        return this;
    }

    public virtual SignerInfoAuthenticatedAttributes getAuthenticatedAttributes() {
        return authenticatedAttributes;
    }

    public virtual bool hasAuthenticatedAttributes() {
        return authenticatedAttributes != null;
    }

    public virtual SignerInfo removeAuthenticatedAttributes() {
        authenticatedAttributes = null;
        return this;
    }

    public virtual SignerInfo setDigestEncryptionAlgorithm(DigestEncryptionAlgorithmIdentifier digestencryptionalgorithmidentifier) {
        if(digestencryptionalgorithmidentifier == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em digestEncryptionAlgorithm");
        digestEncryptionAlgorithm = digestencryptionalgorithmidentifier;
        return this;
    }

    public virtual DigestEncryptionAlgorithmIdentifier getDigestEncryptionAlgorithm() {
        return digestEncryptionAlgorithm;
    }

    /// <summary>
    /// Each setEncryptedDigest overload rejects null. This one stores the given object itself,
    /// while the others wrap their input in a new EncryptedDigest.
    /// </summary>
    public virtual SignerInfo setEncryptedDigest(EncryptedDigest encrypteddigest) {
        if(encrypteddigest == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em encryptedDigest");
        encryptedDigest = encrypteddigest;
        return this;
    }

    public virtual SignerInfo setEncryptedDigest(sbyte[] abyte0) {
        if(abyte0 == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em encryptedDigest");
        encryptedDigest = new EncryptedDigest(abyte0);
        return this;
    }

    /// <summary>
    /// This overload declares EncodingException, so building the digest from an ASN1Object may
    /// throw where the byte-array and ByteSource overloads declare nothing.
    /// </summary>
    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    public virtual SignerInfo setEncryptedDigest(ASN1Object asn1object) {
        if(asn1object == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em encryptedDigest");
        encryptedDigest = new EncryptedDigest(asn1object);
        return this;
    }

    public virtual SignerInfo setEncryptedDigest(ByteSource bytesource) {
        if(bytesource == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em encryptedDigest");
        encryptedDigest = new EncryptedDigest(bytesource);
        return this;
    }

    public virtual EncryptedDigest getEncryptedDigest() {
        return encryptedDigest;
    }

    /// <summary>
    /// Accepts null, which has the same effect as removeUnauthenticatedAttributes.
    /// </summary>
    public virtual SignerInfo setUnauthenticatedAttributes(SignerInfoUnauthenticatedAttributes signerinfounauthenticatedattributes) {
        unauthenticatedAttributes = signerinfounauthenticatedattributes;
        return this;
    }

    public virtual SignerInfoUnauthenticatedAttributes getUnauthenticatedAttributes() {
        return unauthenticatedAttributes;
    }

    public virtual bool hasUnauthenticatedAttributes() {
        return unauthenticatedAttributes != null;
    }

    public virtual SignerInfo removeUnauthenticatedAttributes() {
        unauthenticatedAttributes = null;
        return this;
    }

    /// <summary>
    /// Overload resolution binds visit to the compile-time type SignerInfo here.
    /// </summary>
    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    virtual public void accept(PKCS7Visitor pkcs7visitor) {
        pkcs7visitor.visit(this);
    }

    public SignerInfo() {
    }
}
}
