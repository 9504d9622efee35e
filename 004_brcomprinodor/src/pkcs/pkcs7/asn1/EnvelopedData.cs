/*
 * Models a three-part sequence, a version integer, a set of recipient entries and an encrypted
 * content info, and sizes, encodes and decodes it through the shared Encoder and Decoder. All
 * three parts are mandatory: size recalculation throws RuntimeException and encoding throws
 * EncodingException on the first null one, while decoding creates any missing child and reads into
 * it. The same field order, version then recipients then content info, is kept by all three paths
 * and must stay that way for encoded bytes to decode back. Setters reject null inputs and return
 * the instance for chaining.
 */
using System;
using System.Text;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public partial class EnvelopedData : br.com.prinodor.asn1.ASN1Sequence {
        /// <summary>
        /// Mandatory version; every setVersion overload stores a fresh ASN1Integer instead of the
        /// argument.
        /// </summary>
        private br.com.prinodor.asn1.ASN1Integer version;
        /// <summary>
        /// Mandatory recipient entries, stored as the exact object passed to setRecipientInfos.
        /// </summary>
        private br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos recipientInfos;
        private br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo;
        /// <summary>
        /// Leaves every field null; all three setters must be called before size recalculation or
        /// encoding succeeds.
        /// </summary>
        public EnvelopedData() {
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
            // Sums each child's full size after recomputing it; e.g. a 3-byte version, 150 bytes
            // of recipient entries and 62 bytes of content info give 215.
            int contentSize = 0;  
            if (this.version==null) throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
            this.version._recalculateSize(encoder);
            contentSize += this.version.get_Size();
            // Throwing rather than skipping keeps the sum from silently leaving out a mandatory
            // field.
            if (this.recipientInfos==null) throw new java.lang.RuntimeException("Campo recipientInfos nao pode ser nulo");
            this.recipientInfos._recalculateSize(encoder);
            contentSize += this.recipientInfos.get_Size();
            // The content info recalculates its own nested parts, including the optional encrypted
            // bytes, before its size is read.
            if (this.encryptedContentInfo==null) throw new java.lang.RuntimeException("Campo encryptedContentInfo nao pode ser nulo");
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
            // Each null check sits right before its field's write, so a failure can come after
            // earlier fields have already gone to the encoder.
            if (this.version==null) throw new br.com.prinodor.asn1.EncodingException("Campo version nao pode ser nulo");
            this.version._encode(encoder);
            if (this.recipientInfos==null) throw new br.com.prinodor.asn1.EncodingException("Campo recipientInfos nao pode ser nulo");
            this.recipientInfos._encode(encoder);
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
		[JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length) {
            // Length goes unused: exactly three mandatory elements are read in order, and a
            // failure in any child propagates from that child's decode.
            if (this.version==null) this.version = new br.com.prinodor.asn1.ASN1Integer();
            this.version._decode(decoder);
            if (this.recipientInfos==null) this.recipientInfos = new RecipientInfos();
            this.recipientInfos._decode(decoder);
            if (this.encryptedContentInfo==null) this.encryptedContentInfo = new EncryptedContentInfo();
            this.encryptedContentInfo._decode(decoder);
        }
        /// <summary>
        /// Appends an indented dump with missing fields printed as null.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb ) {
            sb.append(tab + "[seq EnvelopedData : \n");
            if (this.version != null) {
                sb.append(tab + "  version :");
                this.version.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   version : null\n");
            if (this.recipientInfos != null) {
                sb.append(tab + "  recipientInfos :");
                ((br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos)this.recipientInfos).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   recipientInfos : null\n");
            if (this.encryptedContentInfo != null) {
                sb.append(tab + "  encryptedContentInfo :");
                ((br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo)this.encryptedContentInfo).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   encryptedContentInfo : null\n");
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData setVersion(br.com.prinodor.asn1.ASN1Integer version) {
            if (version == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
            // Builds a new ASN1Integer from the argument's value; e.g. passing an integer holding
            // 0 stores a different object that also holds 0.
            this.version = new br.com.prinodor.asn1.ASN1Integer(version.getValue());
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData setVersion(br.com.prinodor.math.BigInteger version) {
            if (version == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new br.com.prinodor.asn1.ASN1Integer(version);
            return this;
        }
        /// <summary>
        /// No null check: a long always has a value.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData setVersion(long version) {
            this.version = new br.com.prinodor.asn1.ASN1Integer(version);
            return this;
        }
        public virtual br.com.prinodor.asn1.ASN1Integer getVersion() {
            return this.version;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData setRecipientInfos(br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos recipientInfos) {
            if (recipientInfos == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em recipientInfos");
            // Stored by reference, so entries added to this set later are part of this sequence
            // too.
            this.recipientInfos = recipientInfos;
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos getRecipientInfos() {
            return this.recipientInfos;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData setEncryptedContentInfo(br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo) {
            if (encryptedContentInfo == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedContentInfo");
            // Also stored by reference, unlike the version.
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
            // Double dispatch to the visitor's EnvelopedData overload.
            visitor.visit(this);
        }
    }
}
