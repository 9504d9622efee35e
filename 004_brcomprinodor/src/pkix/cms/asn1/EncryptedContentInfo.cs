/*
 * Models a sequence of three children and moves it between objects and an encoder or decoder: a
 * content type, a content-encryption algorithm identifier and an optional encrypted-content
 * element. Sizing, encoding and decoding all walk the fields in the same fixed order. That keeps
 * the content size stored by recalculateContentSize in step with what encodeContent writes, and
 * decodeContent reads the fields back in that order. The two required fields must be non-null to
 * size or encode, while the optional one is skipped when null. Setters return the instance so
 * calls can be chained, and accept hands the object to a visitor.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using java.lang;
namespace br.com.prinodor.pkix.cms.asn1
{
    public partial class EncryptedContentInfo : ASN1Sequence
    {
        /// <summary>
        /// Context-specific tag number 0 under which the optional encrypted content is sized,
        /// encoded and recognized on decode. All three calls pass it with the same false flag, so
        /// they must be changed together.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag ENCRYPTED_CONTENT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private ContentType contentType;
        private ContentEncryptionAlgorithmIdentifier contentEncryptionAlgorithm;
        private EncryptedContent encryptedContent;
        /// <summary>
        /// Asks each child to recalculate its own size, sums the results and stores the total as
        /// this sequence's content size. For example, children of 11 and 15 bytes plus encrypted
        /// content of 34 give 60; without encrypted content the total is 26. A null required field
        /// throws RuntimeException here rather than yielding a short size.
        /// </summary>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {

            int size = 0;
            if (contentType == null)
                throw new RuntimeException("Campo contentType nao pode ser nulo");
            contentType._recalculateSize(encoder);
            size += contentType.get_Size();

            if (contentEncryptionAlgorithm == null)
                throw new RuntimeException("Campo contentEncryptionAlgorithm nao pode ser nulo");
            contentEncryptionAlgorithm._recalculateSize(encoder);
            size += contentEncryptionAlgorithm.get_Size();

            if (encryptedContent != null)
            {
                encryptedContent.recalculateSize(encoder, false, ENCRYPTED_CONTENT_TAG);
                size += encryptedContent.get_Size();
            }

            set_ContentSize(size);
        }


        /// <summary>
        /// Writes the children in the order decodeContent reads them. A null required field throws
        /// EncodingException, and the encrypted content is written only if present.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {

            if (contentType == null)
                throw new EncodingException("Campo contentType nao pode ser nulo");
            contentType._encode(encoder);

            if (contentEncryptionAlgorithm == null)
                throw new EncodingException("Campo contentEncryptionAlgorithm nao pode ser nulo");

            contentEncryptionAlgorithm._encode(encoder);

            if (encryptedContent != null)
                encryptedContent.encode(encoder, false, ENCRYPTED_CONTENT_TAG);

        }

        /// <summary>
        /// Reads the two required children, reusing child objects already set and decoding into
        /// them in place, then decides whether the optional element follows.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(Decoder decoder, int length)
        {

            // Marks where this sequence's content ends; for example, length 60 at position 100
            // gives 160.
            int endPos = decoder.getPosition() + length;

            if (contentType == null)
                contentType = new ContentType();
            contentType._decode(decoder);

            if (contentEncryptionAlgorithm == null)
                contentEncryptionAlgorithm = new ContentEncryptionAlgorithmIdentifier();
            contentEncryptionAlgorithm._decode(decoder);


            // The optional element is absent when a non-negative length has been used up or the
            // next tag is end-of-content. With a negative length, only the end-of-content tag can
            // end the sequence.
            if ((((length >= 0) && (decoder.getPosition() >= endPos)) || (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))))
            {

                encryptedContent = null;

            }
            else if (decoder.peekTag().Equals(ENCRYPTED_CONTENT_TAG))
            {

                if (encryptedContent == null)
                    encryptedContent = new EncryptedContent();
                encryptedContent.decode(decoder, false, ENCRYPTED_CONTENT_TAG);

            }
            else
            {
                // Any other tag leaves the field null without consuming that element, so it stays
                // in the decoder for whatever reads next.
                encryptedContent = null;
            }

        }

        /// <summary>
        /// Appends an indented multi-line dump in which each child is printed with the indent
        /// extended by two spaces, and null fields print as null.
        /// </summary>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq EncryptedContentInfo : " + "\n");

            if (contentType != null)
            {
                sb.append(tab + "  contentType :");
                contentType.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   contentType : null\n");

            if (contentEncryptionAlgorithm != null)
            {

                sb.append(tab + "  contentEncryptionAlgorithm :");
                contentEncryptionAlgorithm.toString(tab + "  ", sb);
                sb.append('\n');

            }
            else
                sb.append(tab + "   contentEncryptionAlgorithm : null\n");

            if (encryptedContent != null)
            {

                sb.append(tab + "  encryptedContent :");
                encryptedContent.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   encryptedContent : null\n");

        }

        /// <summary>
        /// Builds a new ContentType from the identifier's getID() value instead of storing the
        /// passed object.
        /// </summary>
        public virtual EncryptedContentInfo setContentType(ASN1ObjectIdentifier contentType)
        {
            if (contentType == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em contentType");
            this.contentType = new ContentType(contentType.getID());
            return this;
        }


        /// <summary>
        /// Like every setContentType overload, rejects null input with IllegalArgumentException and
        /// replaces any previous content type.
        /// </summary>
        public virtual EncryptedContentInfo setContentType(int[] oid)
        {
            if (oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em contentType");
            this.contentType = new ContentType(oid);
            return this;
        }

        public virtual EncryptedContentInfo setContentType(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (((prefix == null) || (oid == null)))
                throw new IllegalArgumentException("Valor nulo nao aceito em contentType");
            contentType = new ContentType(prefix, oid);
            return this;
        }

        /// <summary>
        /// Declares NumberFormatException, which this string form passes through from ContentType,
        /// as does the prefix-plus-string form below.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual EncryptedContentInfo setContentType(System.String oid)
        {
            if (oid == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em contentType");
            contentType = new ContentType(oid);
            return this;
        }

        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual EncryptedContentInfo setContentType(ASN1ObjectIdentifier prefix, System.String oid)
        {
            if (((prefix == null) || (oid == null)))
                throw new IllegalArgumentException("Valor nulo nao aceito em contentType");
            contentType = new ContentType(prefix, oid);
            return this;
        }

        public virtual ContentType getContentType()
        {
            return contentType;
        }

        /// <summary>
        /// Stores the given reference itself, so later changes to that object show up in the next
        /// sizing and encoding.
        /// </summary>
        public virtual EncryptedContentInfo setContentEncryptionAlgorithm(ContentEncryptionAlgorithmIdentifier
            contentEncryptionAlgorithm)
        {

            if (contentEncryptionAlgorithm == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em contentEncryptionAlgorithm");
            this.contentEncryptionAlgorithm = contentEncryptionAlgorithm;
            return this;
        }

        public virtual ContentEncryptionAlgorithmIdentifier getContentEncryptionAlgorithm()
        {

            return contentEncryptionAlgorithm;
        }

        /// <summary>
        /// Unlike the required fields, null is accepted here and has the same effect as
        /// removeEncryptedContent.
        /// </summary>
        public virtual EncryptedContentInfo setEncryptedContent(EncryptedContent encryptedContent)
        {
            this.encryptedContent = encryptedContent;
            return this;
        }

        /// <summary>
        /// This and the next two overloads wrap bytes, an ASN.1 object or a byte source in a new
        /// EncryptedContent; the ASN1Object form declares EncodingException.
        /// </summary>
        public virtual EncryptedContentInfo setEncryptedContent(sbyte[] bytes)
        {
            encryptedContent = new EncryptedContent(bytes);
            return this;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual EncryptedContentInfo setEncryptedContent(ASN1Object @object)
        {
            encryptedContent = new EncryptedContent(@object);
            return this;
        }

        public virtual EncryptedContentInfo setEncryptedContent(ByteSource byteSource)
        {
            encryptedContent = new EncryptedContent(byteSource);
            return this;
        }

        public virtual EncryptedContent getEncryptedContent()
        {
            return encryptedContent;
        }

        /// <summary>
        /// True when the optional element will take part in sizing and encoding.
        /// </summary>
        public virtual bool hasEncryptedContent()
        {
            return ((encryptedContent != null) ? true : false);
        }

        public virtual EncryptedContentInfo removeEncryptedContent()
        {
            this.encryptedContent = null;
            return this;
        }

        /// <summary>
        /// Double dispatch: the visitor's visit overload for EncryptedContentInfo is chosen from
        /// this type.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
