/*
 * Models a sequence of three parts, a content type identifier, a content encryption algorithm and
 * an optional octet string of encrypted bytes, and turns it to and from its encoded form through
 * the shared Encoder and Decoder. The two mandatory parts come first, in fixed order, and the
 * optional part is carried under a context-specific [0] tag. Size recalculation, encoding and
 * decoding walk the same fields in the same order with the same tag and flag, so the recalculated
 * size matches the bytes written and the decoder finds what the encoder wrote. Setters return the
 * instance so calls can be chained.
 */
using System;
using System.Text;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public partial class EncryptedContentInfo : br.com.prinodor.asn1.ASN1Sequence {
        /// <summary>
        /// Context-specific tag [0] shared by the size, encode and decode paths for the optional
        /// encrypted bytes; changing it in only one of them would make the decoder stop recognising
        /// what the encoder writes.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag ENCRYPTED_CONTENT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private br.com.prinodor.pkcs.pkcs7.asn1.ContentType contentType;
        private br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier contentEncryptionAlgorithm;
        /// <summary>
        /// Optional: null means no encrypted bytes are written, and decoding sets it back to null
        /// when the field is absent.
        /// </summary>
        private br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent encryptedContent;
        public EncryptedContentInfo() {
        }
        /// <summary>
        /// Recalculate ASN1 object content size
        /// </summary>
        /// <param name="encoder">
        /// a coding rule: define how a will be serialized 
        /// </param>
        ///ignore
		[JavaFlags(4)]
        public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
        {
            // Sums the full sizes of the children after each recomputes its own; e.g. a content
            // type of 11 bytes and an algorithm of 15 bytes give 26, and 34 bytes of encrypted
            // content bring it to 60, which is stored as this sequence's content size.
            int contentSize = 0;  
            // Mandatory fields throw here instead of being skipped, so a half-built object never
            // gets a size that leaves them out.
            if (this.contentType==null) throw new java.lang.RuntimeException("Campo contentType nao pode ser nulo");
            this.contentType._recalculateSize(encoder);
            contentSize += this.contentType.get_Size();
            if (this.contentEncryptionAlgorithm==null) throw new java.lang.RuntimeException("Campo contentEncryptionAlgorithm nao pode ser nulo");
            this.contentEncryptionAlgorithm._recalculateSize(encoder);
            contentSize += this.contentEncryptionAlgorithm.get_Size();
            // The optional part adds nothing when absent, matching encodeContent, which then
            // writes nothing for it.
            if (this.encryptedContent!=null){
                this.encryptedContent.recalculateSize(encoder, false, ENCRYPTED_CONTENT_TAG);
                contentSize += this.encryptedContent.get_Size();
            }
            this.set_ContentSize(contentSize);
        }
        
        /// <summary>
        /// Encode this ASN1 object using a strategy coding defined by encoder
        /// </summary>
        /// <param name="encoder">
        /// a coding rule: define how a will be serialized 
        /// </param>
        /// <exception cref="EncodingException">
        /// when a mandatory field is null
        /// </exception>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(br.com.prinodor.asn1.Encoder encoder) {
            // Throws EncodingException for a missing mandatory field before anything after it is
            // written; the fields go out in the order decodeContent reads them.
            if (this.contentType==null) throw new br.com.prinodor.asn1.EncodingException("Campo contentType nao pode ser nulo");
            this.contentType._encode(encoder);
            if (this.contentEncryptionAlgorithm==null) throw new br.com.prinodor.asn1.EncodingException("Campo contentEncryptionAlgorithm nao pode ser nulo");
            this.contentEncryptionAlgorithm._encode(encoder);
            if (this.encryptedContent!=null) this.encryptedContent.encode(encoder, false, ENCRYPTED_CONTENT_TAG);
        }
        
        /// <summary>
        /// Decode the content of this ASN1 object using a strategy decoding.
        /// </summary>
        /// <param name="decoder">
        /// a decoding strategy
        /// </param>
        /// <param name="length">
        /// length of object content or of (byte) stream it was deserialized from
        /// </param>
        /// <exception cref="DecodingException">
        /// when deserialization wasn't possible
        /// </exception>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
            // Absolute end of this sequence's content; e.g. position 100 with length 60 gives 160.
            // It is only consulted when length is not negative.
            int limit = decoder.getPosition() + length;
            // Reuses child objects that already exist and creates them only when null, then
            // decodes into them.
            if (this.contentType==null) this.contentType = new ContentType();
            this.contentType._decode(decoder);
            if (this.contentEncryptionAlgorithm==null) this.contentEncryptionAlgorithm = new ContentEncryptionAlgorithmIdentifier();
            this.contentEncryptionAlgorithm._decode(decoder);
            // The optional field counts as absent when the content is used up (e.g. position 126
            // against a limit of 126 after 26 bytes of mandatory fields) or when the next tag is
            // end-of-content; with a negative length only the end-of-content tag or a tag other
            // than [0] can end it.
            if ((length >= 0 && decoder.getPosition() >= limit) || decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
                this.encryptedContent = null;
            else if (decoder.peekTag().Equals(ENCRYPTED_CONTENT_TAG)) {
                if (this.encryptedContent==null) this.encryptedContent = new EncryptedContent();
                this.encryptedContent.decode(decoder, false, ENCRYPTED_CONTENT_TAG);
            }
            else
                this.encryptedContent = null;
        }
        /// <summary>
        /// Writes an indented text dump, each present field on its own line with two more spaces of
        /// indent and each missing one printed as null.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb ) {
            sb.append(tab + "[seq EncryptedContentInfo : \n");
            if (this.contentType != null) {
                sb.append(tab + "  contentType :");
                ((br.com.prinodor.asn1.ASN1ObjectIdentifier)this.contentType).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   contentType : null\n");
            if (this.contentEncryptionAlgorithm != null) {
                sb.append(tab + "  contentEncryptionAlgorithm :");
                ((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier)this.contentEncryptionAlgorithm).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   contentEncryptionAlgorithm : null\n");
            if (this.encryptedContent != null) {
                sb.append(tab + "  encryptedContent :");
                ((br.com.prinodor.asn1.ASN1OctetString)this.encryptedContent).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   encryptedContent : null\n");
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier contentType) {
            if (contentType == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
            // Stores a new ContentType built from the argument's ID, not the argument object
            // itself.
            this.contentType = new ContentType(contentType.getID());
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setContentType(int[] oid) {
            if (oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
            this.contentType = new ContentType(oid);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid) {
            if (prefix == null || oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
            this.contentType = new ContentType(prefix, oid);
            return this;
        }
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setContentType(String oid) {
            if (oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
            this.contentType = new ContentType(oid);
            return this;
        }
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, String oid) {
            if (prefix == null || oid == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
            this.contentType = new ContentType(prefix, oid);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ContentType getContentType() {
            return this.contentType;
        }
        /// <summary>
        /// Unlike setContentType, stores the given algorithm object itself.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setContentEncryptionAlgorithm(br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier contentEncryptionAlgorithm) {
            if (contentEncryptionAlgorithm == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentEncryptionAlgorithm");
            this.contentEncryptionAlgorithm = contentEncryptionAlgorithm;
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier getContentEncryptionAlgorithm() {
            return this.contentEncryptionAlgorithm;
        }
        /// <summary>
        /// Accepts null, which drops the optional encrypted bytes just as removeEncryptedContent
        /// does.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setEncryptedContent(br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent encryptedContent) {
            this.encryptedContent = encryptedContent;
            return this;
        }
        /// <summary>
        /// The byte array, ASN1Object and ByteSource overloads each wrap their argument in a new
        /// EncryptedContent.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setEncryptedContent(sbyte[] bytes) {
            this.encryptedContent = new EncryptedContent(bytes);
            return this;
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setEncryptedContent(br.com.prinodor.asn1.ASN1Object @object) {
            this.encryptedContent = new EncryptedContent(@object);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo setEncryptedContent(br.com.prinodor.asn1.ByteSource byteSource) {
            this.encryptedContent = new EncryptedContent(byteSource);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent getEncryptedContent() {
            return this.encryptedContent;
        }
        public virtual bool hasEncryptedContent() {
            return this.encryptedContent != null ? true : false;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo removeEncryptedContent() {
            this.encryptedContent = null;
            return this;
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            // Double dispatch: the visitor's overload for EncryptedContentInfo is picked at
            // compile time from this type.
            visitor.visit(this);
        }
    }
}
