/*
 * Models a sequence of six fields in fixed order: version, digest algorithms, encapsulated content
 * info, optional certificates under context tag 0, optional CRLs under context tag 1, and signer
 * infos. Size recalculation and encoding walk that order, fail when any of the four required
 * fields is null, and pass the two optional sets through the tagged overloads. Decoding reads the
 * required fields unconditionally and recognises each optional set only by peeking for its context
 * tag. Setters for required fields reject null, and all setters return this for chaining.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using br.com.prinodor.math;
using global::com.ms.vjsharp.cor;
using java.lang;

public partial class SignedData : ASN1Sequence
{
    /// <summary>
    /// Context-specific tag 0 marks the optional certificate set; decodeContent compares the next
    /// tag with it using Equals.
    /// </summary>
    private static readonly br.com.prinodor.asn1.Tag CERTIFICATES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
    /// <summary>
    /// Context-specific tag 1 marks the optional CRL set and must stay distinct from tag 0 so
    /// decoding can tell the two sets apart.
    /// </summary>
    private static readonly br.com.prinodor.asn1.Tag CRLS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
    private CMSVersion version;
    private DigestAlgorithmIdentifiers digestAlgorithms;
    private EncapsulatedContentInfo encapContentInfo;
    private CertificateSet certificates;
    private CertificateRevocationLists crls;
    private SignerInfos signerInfos;
    [JavaFlags(4)]
    public override void recalculateContentSize(Encoder encoder)
    {
        // Content size is the sum of each child's full size after it is recalculated; the optional
        // sets are sized with the same flag and tag they are encoded with, so sizing and encoding
        // use the same tagging.
        int size = 0;
        // A null required field raises RuntimeException here but EncodingException in
        // encodeContent.
        if (version == null)
            throw new RuntimeException("Campo version nao pode ser nulo");
        version._recalculateSize(encoder);
        size += version.get_Size();
        if (digestAlgorithms == null)
            throw new RuntimeException("Campo digestAlgorithms nao pode ser nulo");
        digestAlgorithms._recalculateSize(encoder);
        size += digestAlgorithms.get_Size();
        if (encapContentInfo == null)
            throw new RuntimeException("Campo encapContentInfo nao pode ser nulo");
        encapContentInfo._recalculateSize(encoder);
        size += encapContentInfo.get_Size();
        if (certificates != null)
        {
            // Passes the same false flag and tag as encodeContent, so sizing and writing agree.
            certificates.recalculateSize(encoder, false, CERTIFICATES_TAG);
            size += certificates.get_Size();
        }

        if (crls != null)
        {
            crls.recalculateSize(encoder, false, CRLS_TAG);
            size += crls.get_Size();
        }

        if (signerInfos == null)
            throw new RuntimeException("Campo signerInfos nao pode ser nulo");
        signerInfos._recalculateSize(encoder);
        size += signerInfos.get_Size();

        set_ContentSize(size);
    }

    [JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    public override void encodeContent(Encoder encoder)
    {
        // Write order must match decodeContent, which reads strictly in this sequence.
        if (version == null)
            throw new EncodingException("Campo version nao pode ser nulo");
        version._encode(encoder);
        if (digestAlgorithms == null)
            throw new EncodingException("Campo digestAlgorithms nao pode ser nulo");
        digestAlgorithms._encode(encoder);
        if (encapContentInfo == null)
            throw new EncodingException("Campo encapContentInfo nao pode ser nulo");
        encapContentInfo._encode(encoder);
        // Optional sets are skipped entirely when null, leaving no tag for them in the output.
        if (certificates != null)
            certificates.encode(encoder, false, CERTIFICATES_TAG);
        if (crls != null)
            crls.encode(encoder, false, CRLS_TAG);
        if (signerInfos == null)
            throw new EncodingException("Campo signerInfos nao pode ser nulo");
        signerInfos._encode(encoder);
    }

    [JavaFlags(4)]
    [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
    public override void decodeContent(Decoder decoder, int length)
    {
        // Inicializa version
        if (version == null)
            version = new CMSVersion();
        // Required children are decoded unconditionally; existing instances are reused and decoded
        // into.
        version._decode(decoder);
        // Inicializa digestAlgorithms
        if (digestAlgorithms == null)
            digestAlgorithms = new DigestAlgorithmIdentifiers();
        digestAlgorithms._decode(decoder);
        // Inicializa encapContentInfo
        if (encapContentInfo == null)
            encapContentInfo = new EncapsulatedContentInfo();
        encapContentInfo._decode(decoder);

        // No length or end check is made, so each optional set is detected only by the next tag.
        // If the tag after encapContentInfo is context 1, certificates becomes null and the CRLs
        // are read.
        if (decoder.peekTag().Equals(CERTIFICATES_TAG))
        {
            if (certificates == null)
                certificates = new CertificateSet();
            certificates.decode(decoder, false, CERTIFICATES_TAG);
        }
        else
            certificates = null;

        // Tested after the certificate branch, so CRLs must follow certificates in the input.
        if (decoder.peekTag().Equals(CRLS_TAG))
        {

            if (crls == null)
                crls = new CertificateRevocationLists();
            crls.decode(decoder, false, CRLS_TAG);
        }
        else
            crls = null;
        if (signerInfos == null)
            signerInfos = new SignerInfos();
        // signerInfos is read last and unconditionally, so it must follow any optional sets.
        signerInfos._decode(decoder);
    }

    /// <summary>
    /// Appends a nested dump of all six fields to sb in encoding order, with null fields printed as
    /// null.
    /// </summary>
    public override void toString(string tab, StringBuffer sb)
    {
        sb.append(tab + "[seq SignedData : \n");
        if (this.version != null)
        {
            sb.append(tab + "  version :");
            {
                this.version.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   version : null\n");
        if (this.digestAlgorithms != null)
        {
            sb.append(tab + "  digestAlgorithms :");
            {
                this.digestAlgorithms.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   digestAlgorithms : null\n");
        if (this.encapContentInfo != null)
        {
            sb.append(tab + "  encapContentInfo :");
            {
                this.encapContentInfo.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   encapContentInfo : null\n");
        if (this.certificates != null)
        {
            sb.append(tab + "  certificates :");
            {
                this.certificates.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   certificates : null\n");
        if (this.crls != null)
        {
            sb.append(tab + "  crls :");
            {
                this.crls.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   crls : null\n");
        if (this.signerInfos != null)
        {
            sb.append(tab + "  signerInfos :");
            {
                this.signerInfos.toString(tab + "  ", sb);
            }
            sb.append('\n');
        }
        else
            sb.append(tab + "   signerInfos : null\n");
    }

    /// <summary>
    /// Builds a new CMSVersion from the integer's value instead of storing the ASN1Integer that was
    /// passed in.
    /// </summary>
    public virtual SignedData setVersion(ASN1Integer version)
    {
        if (version == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em version");
        this.version = new CMSVersion(version.getValue());
        return this;
    }

    public virtual SignedData setVersion(BigInteger version)
    {
        // Casting to object forces a reference comparison, so any == overload on BigInteger is
        // bypassed.
        if ((object)version == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em version");
        this.version = new CMSVersion(version);
        return this;
    }

    /// <summary>
    /// A primitive long cannot be null, so this overload needs no check.
    /// </summary>
    public virtual SignedData setVersion(long version)
    {
        this.version = new CMSVersion(version);
        return this;
    }

    public virtual CMSVersion getVersion()
    {
        return version;
    }

    public virtual SignedData setDigestAlgorithms(DigestAlgorithmIdentifiers digestAlgorithms)
    {
        if (digestAlgorithms == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em digestAlgorithms");
        this.digestAlgorithms = digestAlgorithms;
        return this;
    }

    public virtual DigestAlgorithmIdentifiers getDigestAlgorithms()
    {
        return digestAlgorithms;
    }

    public virtual SignedData setEncapContentInfo(EncapsulatedContentInfo encapContentInfo)
    {
        if (encapContentInfo == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em encapContentInfo");
        this.encapContentInfo = encapContentInfo;
        return this;
    }

    public virtual EncapsulatedContentInfo getEncapContentInfo()
    {
        return encapContentInfo;
    }

    /// <summary>
    /// Accepts null, which leaves the set absent as removeCertificates does.
    /// </summary>
    public virtual SignedData setCertificates(CertificateSet certificates)
    {
        this.certificates = certificates;
        return this;
    }

    public virtual CertificateSet getCertificates()
    {
        return certificates;
    }

    /// <summary>
    /// True exactly when encodeContent will write the certificate set.
    /// </summary>
    public virtual bool hasCertificates()
    {
        return (certificates == null ? false : true);
    }

    public virtual SignedData removeCertificates()
    {
        certificates = null;
        return this;
    }

    /// <summary>
    /// Accepts null, matching removeCrls.
    /// </summary>
    public virtual SignedData setCrls(CertificateRevocationLists crls)
    {
        this.crls = crls;
        return this;
    }

    public virtual CertificateRevocationLists getCrls()
    {
        return crls;
    }

    public virtual bool hasCrls()
    {
        return (crls == null ? false : true);
    }

    public virtual SignedData removeCrls()
    {
        crls = null;
        return this;
    }

    /// <summary>
    /// Rejects null because sizing and encoding need signerInfos.
    /// </summary>
    public virtual SignedData setSignerInfos(SignerInfos signerInfos)
    {
        if (signerInfos == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em signerInfos");
        this.signerInfos = signerInfos;
        return this;
    }

    public virtual SignerInfos getSignerInfos()
    {
        return signerInfos;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        // Dispatches to the visitor's SignedData overload of visit.
        visitor.visit(this);
    }
}
