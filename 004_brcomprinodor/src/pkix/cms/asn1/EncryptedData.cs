/*
 * Models a sequence of a version, a required encrypted-content-info block and an optional set of
 * unprotected attributes under context-specific tag 1. recalculateContentSize, encodeContent and
 * decodeContent visit those fields in the same order, so the decoder reads back the layout that
 * the encoder writes. The nested EncryptedContentInfo sizes, encodes and decodes itself through
 * its own _recalculateSize, _encode and _decode. Null required fields stop sizing and encoding
 * with an exception.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;
namespace br.com.prinodor.pkix.cms.asn1
{
    public partial class EncryptedData : ASN1Sequence
    {
        /// <summary>
        /// Context-specific tag 1, passed with the same false flag when sizing, encoding and
        /// recognizing the optional attributes on decode.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag UNPROTECTED_ATTRS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private CMSVersion version;
        private EncryptedContentInfo encryptedContentInfo;
        private UnprotectedAttributes unprotectedAttrs;
        /// <summary>
        /// The content size is the sum of the child sizes. For example, a 3-byte version plus a
        /// 60-byte info block gives 63, and 20 bytes of attributes raise it to 83. A null required
        /// field throws RuntimeException.
        /// </summary>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {

            int size = 0;
            if (version == null)
                throw new RuntimeException("Campo version nao pode ser nulo");
            version._recalculateSize(encoder);
            size += version.get_Size();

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
        /// Emits the version first, then the info block, then the optional attributes, which is the
        /// order decodeContent expects.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {

            if (version == null)
                throw new EncodingException("Campo version nao pode ser nulo");
            version._encode(encoder);

            if (encryptedContentInfo == null)
                throw new EncodingException
                    ("Campo encryptedContentInfo nao pode ser nulo");

            encryptedContentInfo._encode(encoder);

            if (unprotectedAttrs != null)
                unprotectedAttrs.encode(encoder, false, UNPROTECTED_ATTRS_TAG);

        }

        /// <summary>
        /// Child objects already present are reused and decoded in place; endPos is where a
        /// definite-length body ends.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(Decoder decoder, int length)
        {

            int endPos = decoder.getPosition() + length;

            if (version == null)
                version = new CMSVersion();
            version._decode(decoder);

            if (encryptedContentInfo == null)
                encryptedContentInfo = new EncryptedContentInfo();
            encryptedContentInfo._decode(decoder);

            // A used-up definite length or an end-of-content tag means there are no attributes. A
            // negative length relies only on the end-of-content check.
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
                // Any other tag leaves the attributes null and the element unconsumed.
                unprotectedAttrs = null;
            }

        }

        /// <summary>
        /// Prints each child two spaces deeper than the sequence header; null children print as
        /// null.
        /// </summary>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq EncryptedData : " + "\n");

            if (version != null)
            {
                sb.append(tab + "  version :");
                version.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   version : null\n");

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
        /// The field becomes a new CMSVersion built from the integer's value, not the passed
        /// ASN1Integer.
        /// </summary>
        public virtual EncryptedData setVersion(ASN1Integer version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new CMSVersion(version.getValue());
            return this;
        }

        public virtual EncryptedData setVersion(BigInteger version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new CMSVersion(version);
            return this;
        }

        /// <summary>
        /// Takes a primitive, so there is no null check.
        /// </summary>
        public virtual EncryptedData setVersion(long version)
        {
            this.version = new CMSVersion(version);
            return this;
        }

        public virtual CMSVersion getVersion()
        {

            return version;
        }

        /// <summary>
        /// Stores the passed reference, so later edits to it change what this sequence encodes.
        /// </summary>
        public virtual EncryptedData setEncryptedContentInfo(EncryptedContentInfo encryptedContentInfo)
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
        /// Null is allowed and has the same effect as removeUnprotectedAttrs.
        /// </summary>
        public virtual EncryptedData setUnprotectedAttrs(UnprotectedAttributes unprotectedAttrs)
        {
            this.unprotectedAttrs = unprotectedAttrs;
            return this;
        }

        public virtual UnprotectedAttributes getUnprotectedAttrs()
        {
            return unprotectedAttrs;
        }

        /// <summary>
        /// True when the optional attributes will take part in sizing and encoding.
        /// </summary>
        public virtual bool hasUnprotectedAttrs()
        {
            return ((unprotectedAttrs != null) ? true : false);
        }

        public virtual EncryptedData removeUnprotectedAttrs()
        {
            this.unprotectedAttrs = null;
            return this;
        }

        /// <summary>
        /// Dispatches to the visitor's overload for EncryptedData.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }

    }

}
