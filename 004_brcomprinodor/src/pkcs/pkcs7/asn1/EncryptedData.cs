/*
 * Models a two-part sequence, a version integer followed by an encrypted content info, and sizes,
 * encodes and decodes it through the shared Encoder and Decoder. Both parts are mandatory: size
 * recalculation throws RuntimeException and encoding throws EncodingException when either is null,
 * while decoding creates whichever is missing. The three paths visit the fields in the same order,
 * and the nested EncryptedContentInfo carries the type identifier, the algorithm and the optional
 * encrypted bytes. Setters return the instance for chaining.
 */
using System;
using System.Text;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public partial class EncryptedData : br.com.prinodor.asn1.ASN1Sequence {
        /// <summary>
        /// Mandatory version number; every setVersion overload wraps its input in a fresh
        /// ASN1Integer.
        /// </summary>
        private br.com.prinodor.asn1.ASN1Integer version;
        /// <summary>
        /// Mandatory nested info holding the type, algorithm and optional encrypted bytes.
        /// </summary>
        private br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo;
        public EncryptedData() {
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
            // Content size is the sum of the two children's full sizes; e.g. a 3-byte version plus
            // a 62-byte encrypted content info gives 65.
            int contentSize = 0;  
            if (this.version==null) throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
            this.version._recalculateSize(encoder);
            contentSize += this.version.get_Size();
            if (this.encryptedContentInfo==null) throw new java.lang.RuntimeException("Campo encryptedContentInfo nao pode ser nulo");
            // Recomputing the nested info first refreshes its own size, so the get_Size read below
            // reflects its current fields.
            this.encryptedContentInfo._recalculateSize(encoder);
            contentSize += this.encryptedContentInfo.get_Size();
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
            // Version is written before the nested info, the order decodeContent reads them in.
            if (this.version==null) throw new br.com.prinodor.asn1.EncodingException("Campo version nao pode ser nulo");
            this.version._encode(encoder);
            if (this.encryptedContentInfo==null) throw new br.com.prinodor.asn1.EncodingException("Campo encryptedContentInfo nao pode ser nulo");
            this.encryptedContentInfo._encode(encoder);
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
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
            // Length is not used: both fields are mandatory, so exactly two elements are read,
            // reusing existing child objects when present.
            if (this.version==null) this.version = new br.com.prinodor.asn1.ASN1Integer();
            this.version._decode(decoder);
            if (this.encryptedContentInfo==null) this.encryptedContentInfo = new EncryptedContentInfo();
            this.encryptedContentInfo._decode(decoder);
        }
        /// <summary>
        /// Appends an indented dump; missing fields print as null instead of being skipped.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb ) {
            sb.append(tab + "[seq EncryptedData : \n");
            if (this.version != null) {
                sb.append(tab + "  version :");
                this.version.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   version : null\n");
            if (this.encryptedContentInfo != null) {
                sb.append(tab + "  encryptedContentInfo :");
                ((br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo)this.encryptedContentInfo).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   encryptedContentInfo : null\n");
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData setVersion(br.com.prinodor.asn1.ASN1Integer version) {
            if (version == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
            // Stores a new ASN1Integer built from the argument's value, not the argument object
            // itself.
            this.version = new br.com.prinodor.asn1.ASN1Integer(version.getValue());
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData setVersion(br.com.prinodor.math.BigInteger version) {
            if (version == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new br.com.prinodor.asn1.ASN1Integer(version);
            return this;
        }
        /// <summary>
        /// A long cannot be null, so this overload has no null check.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData setVersion(long version) {
            this.version = new br.com.prinodor.asn1.ASN1Integer(version);
            return this;
        }
        public virtual br.com.prinodor.asn1.ASN1Integer getVersion() {
            return this.version;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData setEncryptedContentInfo(br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo) {
            if (encryptedContentInfo == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedContentInfo");
            // Stores the given object itself, so later changes to it show up in this sequence.
            this.encryptedContentInfo = encryptedContentInfo;
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo getEncryptedContentInfo() {
            return this.encryptedContentInfo;
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            // Double dispatch to the visitor's EncryptedData overload.
            visitor.visit(this);
        }
    }
}
