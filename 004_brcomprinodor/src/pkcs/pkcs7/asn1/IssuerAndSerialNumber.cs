/*
 * Models a two-part sequence pairing an issuer name with a certificate serial number, and sizes,
 * encodes and decodes it through the shared Encoder and Decoder. Both parts are mandatory and kept
 * in the order issuer then serial number on every path: size recalculation throws RuntimeException
 * and encoding throws EncodingException when either is null, and decoding creates a missing child
 * before reading into it. The serial number setters accept an ASN1Integer, a BigInteger or a long
 * and always store a fresh CertificateSerialNumber.
 */
using System;
using System.Text;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public partial class IssuerAndSerialNumber : br.com.prinodor.asn1.ASN1Sequence {
        /// <summary>
        /// Mandatory; kept as the exact Name passed to setIssuer.
        /// </summary>
        private br.com.prinodor.pkix.x509.exp.asn1.Name issuer;
        /// <summary>
        /// Mandatory; each setter builds a new CertificateSerialNumber rather than keeping its
        /// argument.
        /// </summary>
        private br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber serialNumber;
        public IssuerAndSerialNumber() {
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
            // Content size is the two children's full sizes added; e.g. a 70-byte name and a
            // 10-byte serial number give 80.
            int contentSize = 0;  
            if (this.issuer==null) throw new java.lang.RuntimeException("Campo issuer nao pode ser nulo");
            // The name recomputes its own nested size first, so get_Size below reads an up-to-date
            // value.
            this.issuer._recalculateSize(encoder);
            contentSize += this.issuer.get_Size();
            if (this.serialNumber==null) throw new java.lang.RuntimeException("Campo serialNumber nao pode ser nulo");
            this.serialNumber._recalculateSize(encoder);
            contentSize += this.serialNumber.get_Size();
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
            // Issuer is written first, matching the read order in decodeContent; swapping the
            // order on only one side breaks round trips.
            if (this.issuer==null) throw new br.com.prinodor.asn1.EncodingException("Campo issuer nao pode ser nulo");
            this.issuer._encode(encoder);
            if (this.serialNumber==null) throw new br.com.prinodor.asn1.EncodingException("Campo serialNumber nao pode ser nulo");
            this.serialNumber._encode(encoder);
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
            // Length is not consulted since both fields must be present; existing children are
            // reused and overwritten by the decode.
            if (this.issuer==null) this.issuer = new br.com.prinodor.pkix.x509.exp.asn1.Name();
            this.issuer._decode(decoder);
            if (this.serialNumber==null) this.serialNumber = new br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber();
            this.serialNumber._decode(decoder);
        }
        /// <summary>
        /// Casts the fields to their base types to reuse those types' dumps; missing fields print
        /// as null.
        /// </summary>
        public override void toString(String tab, java.lang.StringBuffer sb ) {
            sb.append(tab + "[seq IssuerAndSerialNumber : \n");
            if (this.issuer != null) {
                sb.append(tab + "  issuer :");
                ((br.com.prinodor.pkix.x509.exp.asn1.Name)this.issuer).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   issuer : null\n");
            if (this.serialNumber != null) {
                sb.append(tab + "  serialNumber :");
                ((br.com.prinodor.asn1.ASN1Integer)this.serialNumber).toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   serialNumber : null\n");
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber setIssuer(br.com.prinodor.pkix.x509.exp.asn1.Name issuer) {
            if (issuer == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em issuer");
            // Stored by reference; unlike the serial number, it is not rebuilt.
            this.issuer = issuer;
            return this;
        }
        public virtual br.com.prinodor.pkix.x509.exp.asn1.Name getIssuer() {
            return this.issuer;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber setSerialNumber(br.com.prinodor.asn1.ASN1Integer serialNumber) {
            if (serialNumber == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em serialNumber");
            // Copies the value of a plain ASN1Integer into the serial number type, so any
            // ASN1Integer can be passed in.
            this.serialNumber = new br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber(serialNumber.getValue());
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber setSerialNumber(br.com.prinodor.math.BigInteger serialNumber) {
            if (serialNumber == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em serialNumber");
            this.serialNumber = new br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber(serialNumber);
            return this;
        }
        /// <summary>
        /// No null check is needed for a long.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber setSerialNumber(long serialNumber) {
            this.serialNumber = new br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber(serialNumber);
            return this;
        }
        public virtual br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber getSerialNumber() {
            // Returns the stored object itself, so changes to it alter what this sequence encodes.
            return this.serialNumber;
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            // Double dispatch to the visitor's IssuerAndSerialNumber overload.
            visitor.visit(this);
        }
    }
}
