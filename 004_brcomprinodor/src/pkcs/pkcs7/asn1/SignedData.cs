/*
 * Holds the six fields of a signed-data sequence and moves them to and from an ASN.1 encoder and
 * decoder in one fixed order: version, digestAlgorithms, contentInfo, optional certs, optional
 * crls, signerInfos. Encoding takes two passes: recalculateContentSize sums the children's sizes,
 * then encodeContent writes the children in the same order. decodeContent fills the fields from
 * the decoder and uses tag lookahead to detect the two optional fields. Setters return this for
 * chaining and reject null for the required fields, while toString and accept serve debug dumps
 * and visitors.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
 using java.lang;
 using br.com.prinodor.asn1;
 using br.com.prinodor.math;
 using br.com.prinodor.pkix.x509.exp.asn1;
 using global::com.ms.vjsharp.cor;

 public partial class SignedData : ASN1Sequence {
	private ASN1Integer version;
	private DigestAlgorithmIdentifiers digestAlgorithms;
	private ContentInfo contentInfo;
	private Certs certs;
	private CRLs crls;
	private SignerInfos signerInfos;
	/// <summary>
	/// Empty prototypes, used only in decodeContent to ask whether a peeked tag belongs to Certs or
	/// to CRLs.
	/// </summary>
	private static readonly Certs CERTS_PROTO = new Certs();
	private static readonly CRLs CRLS_PROTO = new CRLs();

	[JavaFlags(4)]
    override public void recalculateContentSize(Encoder encoder) {
        // Running total of the children's encoded sizes. For example, version 3 + digestAlgorithms
        // 15 + contentInfo 11 + signerInfos 200, with no certs or crls, gives a content size of
        // 229.
        int i = 0;
        // A missing required field throws here, before anything is written. Each child
        // recalculates its own size before get_Size is read, so the sum uses sizes computed
        // against this encoder.
        if(version == null)
            throw new RuntimeException("Campo version nao pode ser nulo");
        version._recalculateSize(encoder);
        i += version.get_Size();
        if(digestAlgorithms == null)
            throw new RuntimeException("Campo digestAlgorithms nao pode ser nulo");
        digestAlgorithms._recalculateSize(encoder);
        i += digestAlgorithms.get_Size();
        if(contentInfo == null)
            throw new RuntimeException("Campo contentInfo nao pode ser nulo");
        contentInfo._recalculateSize(encoder);
        i += contentInfo.get_Size();
        // An optional field adds nothing to the total when null, matching encodeContent, which
        // also skips it.
        if(certs != null) {
            certs._recalculateSize(encoder);
            i += certs.get_Size();
        }
        if(crls != null) {
            crls._recalculateSize(encoder);
            i += crls.get_Size();
        }
        if(signerInfos == null)
            throw new RuntimeException("Campo signerInfos nao pode ser nulo");
        signerInfos._recalculateSize(encoder);
        i += signerInfos.get_Size();
        set_ContentSize(i);
    }

    [JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    override public void encodeContent(Encoder encoder) {
        // Writes the children in the order the size pass summed them. The null checks repeat here,
        // throwing EncodingException, so a missing required field stops encoding even without a
        // prior size pass.
        if(version == null)
            throw new EncodingException("Campo version nao pode ser nulo");
        version._encode(encoder);
        if(digestAlgorithms == null)
            throw new EncodingException("Campo digestAlgorithms nao pode ser nulo");
        digestAlgorithms._encode(encoder);
        if(contentInfo == null)
            throw new EncodingException("Campo contentInfo nao pode ser nulo");
        contentInfo._encode(encoder);
        if(certs != null)
            certs._encode(encoder);
        if(crls != null)
            crls._encode(encoder);
        if(signerInfos == null)
            throw new EncodingException("Campo signerInfos nao pode ser nulo");
        signerInfos._encode(encoder);
    }

	[JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
    override public void decodeContent(Decoder decoder, int i) {
        // Each field object is reused when already present and created otherwise, then decoded in
        // place. The order must match the encoding, because each field is decoded from wherever
        // the previous one left the decoder.
        if(version == null)
            version = new ASN1Integer();
        version._decode(decoder);
        if(digestAlgorithms == null)
            digestAlgorithms = new DigestAlgorithmIdentifiers();
        digestAlgorithms._decode(decoder);
        if(contentInfo == null)
            contentInfo = new ContentInfo();
        contentInfo._decode(decoder);
        // certs is optional. It is decoded only when the next tag, peeked without being consumed,
        // is one that Certs accepts; otherwise the field is cleared, so a value left from an
        // earlier decode does not survive.
        if(CERTS_PROTO.hasTag(decoder.peekTag())) {
            if(certs == null)
                certs = new Certs();
            certs._decode(decoder);
        } else {
            certs = null;
        }
        // Same lookahead for crls. When neither optional field is present, the peeked tag is left
        // for signerInfos.
        if(CRLS_PROTO.hasTag(decoder.peekTag())) {
            if(crls == null)
                crls = new CRLs();
            crls._decode(decoder);
        } else {
            crls = null;
        }
        if(signerInfos == null)
            signerInfos = new SignerInfos();
        signerInfos._decode(decoder);
    }

    /// <summary>
    /// Appends an indented dump. The header and each label start with prefix s, and a present field
    /// is rendered by its own toString with s plus two spaces. A null field prints a single null
    /// line instead.
    /// </summary>
    override public void toString(string s, StringBuffer stringbuffer) {
        stringbuffer.append(new StringBuffer().append(s).append("[seq SignedData : \n").ToString());
        if(version != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  version :").ToString());
            version.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   version : null\n").ToString());
        }
        if(digestAlgorithms != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  digestAlgorithms :").ToString());
            digestAlgorithms.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   digestAlgorithms : null\n").ToString());
        }
        if(contentInfo != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  contentInfo :").ToString());
            contentInfo.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   contentInfo : null\n").ToString());
        }
        if(certs != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  certs :").ToString());
            certs.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   certs : null\n").ToString());
        }
        if(crls != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  crls :").ToString());
            crls.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   crls : null\n").ToString());
        }
        if(signerInfos != null) {
            stringbuffer.append(new StringBuffer().append(s).append("  signerInfos :").ToString());
            signerInfos.toString(new StringBuffer().append(s).append("  ").ToString(), stringbuffer);
            stringbuffer.append('\n');
        } else {
            stringbuffer.append(new StringBuffer().append(s).append("   signerInfos : null\n").ToString());
        }
    }

    /// <summary>
    /// Stores a new ASN1Integer built from the argument's value, not the caller's object.
    /// </summary>
    public virtual SignedData setVersion(ASN1Integer asn1integer) {
        if(asn1integer == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em version");
        version = new ASN1Integer(asn1integer.getValue());
        return this;
    }

    public virtual SignedData setVersion(BigInteger biginteger) {
        // The cast to object makes this a reference test, bypassing any == operator that
        // BigInteger may define.
        if((object)biginteger == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em version");
        version = new ASN1Integer(biginteger);
        return this;
    }

    /// <summary>
    /// No null check is needed, since a long cannot be null.
    /// </summary>
    public virtual SignedData setVersion(long l) {
        version = new ASN1Integer(l);
        return this;
    }

    public virtual ASN1Integer getVersion() {
        return version;
    }

    /// <summary>
    /// The required-field setters refuse null and keep the given object itself, so later changes
    /// made to it appear in this SignedData.
    /// </summary>
    public virtual SignedData setDigestAlgorithms(DigestAlgorithmIdentifiers digestalgorithmidentifiers) {
        if(digestalgorithmidentifiers == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em digestAlgorithms");
        digestAlgorithms = digestalgorithmidentifiers;
        return this;
    }

    public virtual DigestAlgorithmIdentifiers getDigestAlgorithms() {
        return digestAlgorithms;
    }

    public virtual SignedData setContentInfo(ContentInfo contentinfo) {
        if(contentinfo == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em contentInfo");
        contentInfo = contentinfo;
        return this;
    }

    public virtual ContentInfo getContentInfo() {
        return contentInfo;
    }

    /// <summary>
    /// Passing null here has the same effect as removeCerts: hasCerts then returns false, and the
    /// field is left out of the size sum and the encoding.
    /// </summary>
    public virtual SignedData setCerts(Certs certs) {
        this.certs = certs;
        return this;
    }

    public virtual Certs getCerts() {
        return certs;
    }

    public virtual bool hasCerts() {
        return certs != null;
    }

    public virtual SignedData removeCerts() {
        certs = null;
        return this;
    }

    /// <summary>
    /// Works like setCerts: null drops crls from the size sum and the encoding.
    /// </summary>
    public virtual SignedData setCrls(CRLs crls) {
        this.crls = crls;
        return this;
    }

    public virtual CRLs getCrls() {
        return crls;
    }

    public virtual bool hasCrls() {
        return crls != null;
    }

    public virtual SignedData removeCrls() {
        crls = null;
        return this;
    }

    public virtual SignedData setSignerInfos(SignerInfos signerinfos) {
        if(signerinfos == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em signerInfos");
        signerInfos = signerinfos;
        return this;
    }

    public virtual SignerInfos getSignerInfos() {
        return signerInfos;
    }

    /// <summary>
    /// Overload resolution binds visit to the compile-time type SignedData here, not to any runtime
    /// subtype.
    /// </summary>
    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    virtual public void accept(PKCS7Visitor pkcs7visitor) {
        pkcs7visitor.visit(this);
    }

    public SignedData() {
    }
}
}
