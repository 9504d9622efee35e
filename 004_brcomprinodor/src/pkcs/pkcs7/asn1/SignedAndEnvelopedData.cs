/*
 * Models signed-and-enveloped content as an ASN.1 sequence of seven children: version, recipient
 * infos, digest algorithms, encrypted content info, optional certs, optional crls and signer
 * infos. Sizing, encoding and decoding walk the children in that order, throwing when a mandatory
 * child is missing and skipping absent optional ones. Decoding detects the optional fields by
 * peeking at the next tag and comparing it with static prototypes. Setters return the instance for
 * chaining; the mandatory ones reject null, while the optional ones accept it.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    public partial class SignedAndEnvelopedData : ASN1Sequence
    {
        /// <summary>
        /// Five of these fields are mandatory for sizing and encoding. certs and crls are optional
        /// and are skipped when null.
        /// </summary>
        private ASN1Integer version;
        private RecipientInfos recipientInfos;
        private DigestAlgorithmIdentifiers digestAlgorithms;
        private EncryptedContentInfo encryptedContentInfo;
        private Certs certs;
        private CRLs crls;
        private SignerInfos signerInfos;
        /// <summary>
        /// Shared prototypes used only to test whether the next tag in the input belongs to the
        /// optional certs or crls field during decoding.
        /// </summary>
        private static readonly Certs CERTS_PROTO = new Certs();
        private static readonly CRLs CRLS_PROTO = new CRLs();
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            // Sums the children's full sizes in encoding order, and absent optional fields add
            // nothing. For example, with null certs and crls, sizes of 3, 200, 15, 900 and 400
            // give 1518.
            int num = 0;
            if (this.version == null)
            {
                throw new RuntimeException("Campo version nao pode ser nulo");
            }
            this.version._recalculateSize(encoder);
            num += this.version.get_Size();
            if (this.recipientInfos == null)
            {
                throw new RuntimeException("Campo recipientInfos nao pode ser nulo");
            }
            this.recipientInfos._recalculateSize(encoder);
            num += this.recipientInfos.get_Size();
            if (this.digestAlgorithms == null)
            {
                throw new RuntimeException("Campo digestAlgorithms nao pode ser nulo");
            }
            this.digestAlgorithms._recalculateSize(encoder);
            num += this.digestAlgorithms.get_Size();
            if (this.encryptedContentInfo == null)
            {
                throw new RuntimeException("Campo encryptedContentInfo nao pode ser nulo");
            }
            this.encryptedContentInfo._recalculateSize(encoder);
            num += this.encryptedContentInfo.get_Size();
            // Optional: a null value is skipped rather than reported.
            if (this.certs != null)
            {
                this.certs._recalculateSize(encoder);
                num += this.certs.get_Size();
            }
            if (this.crls != null)
            {
                this.crls._recalculateSize(encoder);
                num += this.crls.get_Size();
            }
            // signerInfos is checked only after the fields before it, so a missing signerInfos is
            // reported after the earlier children have already been resized.
            if (this.signerInfos == null)
            {
                throw new RuntimeException("Campo signerInfos nao pode ser nulo");
            }
            this.signerInfos._recalculateSize(encoder);
            num += this.signerInfos.get_Size();
            this.set_ContentSize(num);
        }

        [JavaFlags(4), JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {
            // Writes the children in the same order as sizing and decoding. Because decoding finds
            // the optional fields by their tags, certs and crls must stay between
            // encryptedContentInfo and signerInfos.
            if (this.version == null)
            {
                throw new EncodingException("Campo version nao pode ser nulo");
            }
            this.version._encode(encoder);
            if (this.recipientInfos == null)
            {
                throw new EncodingException("Campo recipientInfos nao pode ser nulo");
            }
            this.recipientInfos._encode(encoder);
            if (this.digestAlgorithms == null)
            {
                throw new EncodingException("Campo digestAlgorithms nao pode ser nulo");
            }
            this.digestAlgorithms._encode(encoder);
            if (this.encryptedContentInfo == null)
            {
                throw new EncodingException("Campo encryptedContentInfo nao pode ser nulo");
            }
            this.encryptedContentInfo._encode(encoder);
            // A null optional field is left out of the output entirely.
            if (this.certs != null)
            {
                this.certs._encode(encoder);
            }
            if (this.crls != null)
            {
                this.crls._encode(encoder);
            }
            if (this.signerInfos == null)
            {
                throw new EncodingException("Campo signerInfos nao pode ser nulo");
            }
            this.signerInfos._encode(encoder);
        }

        [JavaFlags(4), JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(Decoder decoder, int length)
        {
            // Mandatory children are decoded in fixed order, and existing instances are reused
            // where set, so child references held by callers see the new data.
            if (this.version == null)
            {
                this.version = new ASN1Integer();
            }
            this.version._decode(decoder);
            if (this.recipientInfos == null)
            {
                this.recipientInfos = new RecipientInfos();
            }
            this.recipientInfos._decode(decoder);
            if (this.digestAlgorithms == null)
            {
                this.digestAlgorithms = new DigestAlgorithmIdentifiers();
            }
            this.digestAlgorithms._decode(decoder);
            if (this.encryptedContentInfo == null)
            {
                this.encryptedContentInfo = new EncryptedContentInfo();
            }
            this.encryptedContentInfo._decode(decoder);
            // Peeks at the next tag without consuming it. If the tag matches the certs prototype,
            // certs is decoded; otherwise the field is cleared so that data from an earlier decode
            // does not remain.
            if (CERTS_PROTO.hasTag(decoder.peekTag()))
            {
                if (this.certs == null)
                {
                    this.certs = new Certs();
                }
                this.certs._decode(decoder);
            }
            else
            {
                this.certs = null;
            }
            // Applies the same test for crls to whatever tag follows. If neither prototype
            // matches, both fields end up null and the next element is read as signerInfos.
            if (CRLS_PROTO.hasTag(decoder.peekTag()))
            {
                if (this.crls == null)
                {
                    this.crls = new CRLs();
                }
                this.crls._decode(decoder);
            }
            else
            {
                this.crls = null;
            }
            if (this.signerInfos == null)
            {
                this.signerInfos = new SignerInfos();
            }
            this.signerInfos._decode(decoder);
        }

        public override void toString(string tab, StringBuffer sb)
        {
            // Uses the same layout as the other structures: a header, then each field as a label
            // with its child's text indented two more spaces, or "name : null".
            sb.append(new StringBuffer().append(tab).append("[seq SignedAndEnvelopedData : \n").ToString());
            if (this.version != null)
            {
                sb.append(new StringBuffer().append(tab).append("  version :").ToString());
                this.version.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
            }
            if (this.recipientInfos != null)
            {
                sb.append(new StringBuffer().append(tab).append("  recipientInfos :").ToString());
                this.recipientInfos.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   recipientInfos : null\n").ToString());
            }
            if (this.digestAlgorithms != null)
            {
                sb.append(new StringBuffer().append(tab).append("  digestAlgorithms :").ToString());
                this.digestAlgorithms.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   digestAlgorithms : null\n").ToString());
            }
            if (this.encryptedContentInfo != null)
            {
                sb.append(new StringBuffer().append(tab).append("  encryptedContentInfo :").ToString());
                this.encryptedContentInfo.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   encryptedContentInfo : null\n").ToString());
            }
            // Optional fields that are absent print as null, just like missing mandatory ones.
            if (this.certs != null)
            {
                sb.append(new StringBuffer().append(tab).append("  certs :").ToString());
                this.certs.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   certs : null\n").ToString());
            }
            if (this.crls != null)
            {
                sb.append(new StringBuffer().append(tab).append("  crls :").ToString());
                this.crls.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   crls : null\n").ToString());
            }
            if (this.signerInfos != null)
            {
                sb.append(new StringBuffer().append(tab).append("  signerInfos :").ToString());
                this.signerInfos.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   signerInfos : null\n").ToString());
            }
        }

        public virtual SignedAndEnvelopedData setVersion(ASN1Integer version)
        {
            if (version == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            }
            // Stores a new ASN1Integer built from the argument's value rather than the argument
            // itself.
            this.version = new ASN1Integer(version.getValue());
            return this;
        }

        public virtual SignedAndEnvelopedData setVersion(BigInteger version)
        {
            if ((object)version == null)
            {
                // The cast to object forces a reference comparison with null.
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            }
            this.version = new ASN1Integer(version);
            return this;
        }

        public virtual SignedAndEnvelopedData setVersion(long version)
        {
            this.version = new ASN1Integer(version);
            return this;
        }

        public virtual ASN1Integer getVersion()
        {
            return this.version;
        }

        /// <summary>
        /// Keeps the caller's object, as do the other object setters here, so later changes to it
        /// affect encoding.
        /// </summary>
        public virtual SignedAndEnvelopedData setRecipientInfos(RecipientInfos recipientInfos)
        {
            if (recipientInfos == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em recipientInfos");
            }
            this.recipientInfos = recipientInfos;
            return this;
        }

        public virtual RecipientInfos getRecipientInfos()
        {
            return this.recipientInfos;
        }

        public virtual SignedAndEnvelopedData setDigestAlgorithms(DigestAlgorithmIdentifiers digestAlgorithms)
        {
            if (digestAlgorithms == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em digestAlgorithms");
            }
            this.digestAlgorithms = digestAlgorithms;
            return this;
        }

        public virtual DigestAlgorithmIdentifiers getDigestAlgorithms()
        {
            return this.digestAlgorithms;
        }

        public virtual SignedAndEnvelopedData setEncryptedContentInfo(EncryptedContentInfo encryptedContentInfo)
        {
            if (encryptedContentInfo == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em encryptedContentInfo");
            }
            this.encryptedContentInfo = encryptedContentInfo;
            return this;
        }

        public virtual EncryptedContentInfo getEncryptedContentInfo()
        {
            return this.encryptedContentInfo;
        }

        /// <summary>
        /// Accepts null, which has the same effect as removeCerts and drops certs from sizing and
        /// encoding.
        /// </summary>
        public virtual SignedAndEnvelopedData setCerts(Certs certs)
        {
            this.certs = certs;
            return this;
        }

        public virtual Certs getCerts()
        {
            return this.certs;
        }

        public virtual bool hasCerts()
        {
            // Reports only whether the field is non-null, which is the same test that sizing and
            // encoding use.
            int num;
            if (this.certs == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }

        public virtual SignedAndEnvelopedData removeCerts()
        {
            this.certs = null;
            return this;
        }

        /// <summary>
        /// Accepts null, which has the same effect as removeCrls.
        /// </summary>
        public virtual SignedAndEnvelopedData setCrls(CRLs crls)
        {
            this.crls = crls;
            return this;
        }

        public virtual CRLs getCrls()
        {
            return this.crls;
        }

        public virtual bool hasCrls()
        {
            // Reports only whether crls is non-null, matching the check in sizing and encoding.
            int num;
            if (this.crls == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }

        public virtual SignedAndEnvelopedData removeCrls()
        {
            this.crls = null;
            return this;
        }

        public virtual SignedAndEnvelopedData setSignerInfos(SignerInfos signerInfos)
        {
            // Unlike certs and crls, signerInfos is mandatory, so null is rejected here as well as
            // at encoding time.
            if (signerInfos == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em signerInfos");
            }
            this.signerInfos = signerInfos;
            return this;
        }

        public virtual SignerInfos getSignerInfos()
        {
            return this.signerInfos;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor)
        {
            // Double dispatch: the visitor's overload for SignedAndEnvelopedData is chosen from
            // the static type of this.
            visitor.visit(this);
        }

        public SignedAndEnvelopedData()
        {
        }
    }
}
