/*
 * Models a five-field sequence: a version, an optional originator block under context tag 0, a
 * required recipient collection, a required encrypted-content-info block, and optional unprotected
 * attributes under context tag 1. recalculateContentSize, encodeContent and decodeContent all
 * follow that order. The first optional field sits between required ones, so decoding detects it
 * by peeking at the next tag right after the version. The trailing optional field is detected by
 * the end position or an end-of-content tag. Setters return the instance for chaining, and the
 * setters for required fields reject null.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;
namespace br.com.prinodor.pkix.cms.asn1
{
    public partial class EnvelopedData : ASN1Sequence
    {
        /// <summary>
        /// Tags 0 and 1 mark the two optional fields; sizing, encoding and decoding must each pass
        /// the same tag and false flag for a given field.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag ORIGINATOR_INFO_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag UNPROTECTED_ATTRS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private CMSVersion version;
        private OriginatorInfo originatorInfo;
        private RecipientInfos recipientInfos;
        private EncryptedContentInfo encryptedContentInfo;
        private UnprotectedAttributes unprotectedAttrs;
        /// <summary>
        /// Adds the size of each present child to the total. With a 3-byte version, no originator,
        /// 200 bytes of recipients and a 60-byte info block, the result is 263; a 40-byte
        /// originator block would make it 303. Missing required fields throw RuntimeException.
        /// </summary>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {

            int size = 0;
            if (version == null)
                throw new RuntimeException("Campo version nao pode ser nulo");
            version._recalculateSize(encoder);
            size += version.get_Size();

            if (originatorInfo != null)
            {
                originatorInfo.recalculateSize(encoder, false, ORIGINATOR_INFO_TAG);
                size += originatorInfo.get_Size();
            }

            if (recipientInfos == null)
                throw new RuntimeException("Campo recipientInfos nao pode ser nulo");
            recipientInfos._recalculateSize(encoder);
            size += recipientInfos.get_Size();

            if (encryptedContentInfo == null)
                throw new RuntimeException("Campo encryptedContentInfo nao pode ser nulo");
            encryptedContentInfo._recalculateSize(encoder);
            size += encryptedContentInfo.get_Size();

            if (unprotectedAttrs != null)
            {
                unprotectedAttrs.recalculateSize(encoder, false, UNPROTECTED_ATTRS_TAG);
                size += unprotectedAttrs.get_Size();
            }

            set_ContentSize(size);
        }

        /// <summary>
        /// Writes the version, the optional originator, the recipients, the info block and the
        /// optional attributes, which is the order decodeContent reads.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {
            if (version == null)
                throw new EncodingException("Campo version nao pode ser nulo");
            version._encode(encoder);


            if (originatorInfo != null)
                originatorInfo.encode(encoder, false, ORIGINATOR_INFO_TAG);

            if (recipientInfos == null)
                throw new EncodingException("Campo recipientInfos nao pode ser nulo");

            recipientInfos._encode(encoder);

            if (encryptedContentInfo == null)
                throw new EncodingException
                    ("Campo encryptedContentInfo nao pode ser nulo");

            encryptedContentInfo._encode(encoder);

            if (unprotectedAttrs != null)
                unprotectedAttrs.encode(encoder, false, UNPROTECTED_ATTRS_TAG);

        }

        /// <summary>
        /// Child objects already present are reused and decoded in place.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(Decoder decoder, int length)
        {

            int endPos = decoder.getPosition() + length;

            if (version == null)
                version = new CMSVersion();
            version._decode(decoder);

            // The originator block has no length check here. If the next tag is context tag 0 the
            // block is read; otherwise the field is cleared and decoding moves on to the
            // recipients.
            if (decoder.peekTag().Equals(ORIGINATOR_INFO_TAG))
            {

                if (originatorInfo == null)
                    originatorInfo = new OriginatorInfo();
                originatorInfo.decode(decoder, false, ORIGINATOR_INFO_TAG);

            }
            else
            {
                originatorInfo = null;
            }

            if (recipientInfos == null)
                recipientInfos = new RecipientInfos();
            recipientInfos._decode(decoder);

            if (encryptedContentInfo == null)
                encryptedContentInfo = new EncryptedContentInfo();
            encryptedContentInfo._decode(decoder);

            // After the info block, a used-up definite length or an end-of-content tag means there
            // are no attributes. With a negative length, only the tag check applies.
            if ((((length >= 0) && (decoder.getPosition() >= endPos))
                 || (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))))
            {

                unprotectedAttrs = null;

            }
            else if (decoder.peekTag().Equals(UNPROTECTED_ATTRS_TAG))
            {

                if (unprotectedAttrs == null)
                    unprotectedAttrs = new UnprotectedAttributes();
                unprotectedAttrs.decode(decoder, false, UNPROTECTED_ATTRS_TAG);

            }
            else
            {
                // Any other tag clears the attributes without consuming that element.
                unprotectedAttrs = null;
            }

        }


        /// <summary>
        /// Prints each present child under its label with two more spaces of indent; null children
        /// print as null.
        /// </summary>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq EnvelopedData : " + "\n");

            if (version != null)
            {
                sb.append(tab + "  version :");
                version.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   version : null\n");

            if (originatorInfo != null)
            {

                sb.append(tab + "  originatorInfo :");
                originatorInfo.toString(tab + "  ", sb);
                sb.append('\n');

            }
            else
                sb.append(tab + "   originatorInfo : null\n");

            if (recipientInfos != null)
            {

                sb.append(tab + "  recipientInfos :");
                recipientInfos.toString(tab + "  ", sb);
                sb.append('\n');

            }
            else
                sb.append(tab + "   recipientInfos : null\n");

            if (encryptedContentInfo != null)
            {

                sb.append(tab + "  encryptedContentInfo :");
                encryptedContentInfo.toString(tab + "  ", sb);
                sb.append('\n');

            }
            else
                sb.append(tab + "   encryptedContentInfo : null\n");

            if (unprotectedAttrs != null)
            {
                sb.append(tab + "  unprotectedAttrs :");
                unprotectedAttrs.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   unprotectedAttrs : null\n");

        }

        /// <summary>
        /// Builds a new CMSVersion from the integer's value.
        /// </summary>
        public virtual EnvelopedData setVersion(ASN1Integer version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new CMSVersion(version.getValue());
            return this;
        }

        public virtual EnvelopedData setVersion(BigInteger version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new CMSVersion(version);
            return this;
        }

        /// <summary>
        /// Takes a primitive argument, so there is no null check.
        /// </summary>
        public virtual EnvelopedData setVersion(long version)
        {
            this.version = new CMSVersion(version);
            return this;
        }

        public virtual CMSVersion getVersion()
        {

            return version;
        }

        /// <summary>
        /// Null is accepted and behaves like removeOriginatorInfo, leaving the block out of sizing
        /// and encoding.
        /// </summary>
        public virtual EnvelopedData setOriginatorInfo(OriginatorInfo originatorInfo)
        {
            this.originatorInfo = originatorInfo;
            return this;
        }

        public virtual OriginatorInfo getOriginatorInfo()
        {

            return originatorInfo;
        }

        /// <summary>
        /// True when the originator block will be sized and encoded.
        /// </summary>
        public virtual bool hasOriginatorInfo()
        {
            return ((originatorInfo != null) ? true : false);
        }

        public virtual EnvelopedData removeOriginatorInfo()
        {
            this.originatorInfo = null;
            return this;
        }

        /// <summary>
        /// Stores the reference after rejecting null, so later changes to the collection are
        /// reflected in the next sizing and encoding.
        /// </summary>
        public virtual EnvelopedData setRecipientInfos(RecipientInfos recipientInfos)
        {
            if (recipientInfos == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em recipientInfos");
            this.recipientInfos = recipientInfos;
            return this;
        }

        public virtual RecipientInfos getRecipientInfos()
        {

            return recipientInfos;
        }

        /// <summary>
        /// Null is rejected, so this setter cannot leave the required field empty.
        /// </summary>
        public virtual EnvelopedData setEncryptedContentInfo(EncryptedContentInfo encryptedContentInfo)
        {
            if (encryptedContentInfo == null)
                throw new IllegalArgumentException
                    ("Valor nulo nao aceito em encryptedContentInfo");
            this.encryptedContentInfo = encryptedContentInfo;
            return this;
        }

        public virtual EncryptedContentInfo getEncryptedContentInfo()
        {

            return encryptedContentInfo;
        }

        /// <summary>
        /// Null is accepted and has the same effect as removeUnprotectedAttrs.
        /// </summary>
        public virtual EnvelopedData setUnprotectedAttrs(UnprotectedAttributes unprotectedAttrs)
        {
            this.unprotectedAttrs = unprotectedAttrs;
            return this;
        }

        public virtual UnprotectedAttributes getUnprotectedAttrs()
        {
            return unprotectedAttrs;
        }

        public virtual bool hasUnprotectedAttrs()
        {
            return ((unprotectedAttrs != null) ? true : false);
        }

        public virtual EnvelopedData removeUnprotectedAttrs()
        {
            this.unprotectedAttrs = null;
            return this;
        }

        /// <summary>
        /// Dispatches to the visitor's EnvelopedData overload.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }

    }

}
