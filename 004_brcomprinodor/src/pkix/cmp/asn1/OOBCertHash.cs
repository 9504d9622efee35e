using System;
using System.Text;
using java.lang;
using br.com.prinodor.asn1;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1 {
    /// <summary> &nbsp;The OOBCertHash field is a SEQUENCE.<br>
    /// OOBCertHash ::= SEQUENCE {<br>
    /// hashAlg [0] AlgorithmIdentifier OPTIONAL, <br>
    /// certId [1] CertId OPTIONAL, <br>
    /// hashVal BIT STRING }
    /// -- hashVal is calculated over the Der encoded<br>
    /// -- certificate or the Der encoded v2AttrCert<br>
    /// -- structure using the algorithm spec'd in hashAlg<br>
    /// </summary>
    public partial class OOBCertHash : ASN1Sequence {
        private static readonly br.com.prinodor.asn1.Tag HASH_ALG_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag CERT_ID_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        /// <summary>
        /// Sizes the optional [0] and [1] fields first, then hashVal. hashVal is required and
        /// untagged, so its null check comes last; if it is missing, nothing is stored and the
        /// earlier content size is left unchanged.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder) {
            var contentSize = 0;
            if (hashAlg != null) {
                hashAlg.recalculateSize(encoder, true, HASH_ALG_TAG);
                contentSize += hashAlg.get_Size();
            }
            if (certId != null) {
                certId.recalculateSize(encoder, true, CERT_ID_TAG);
                contentSize += certId.get_Size();
            }
            if (hashVal == null)
                throw new RuntimeException("Campo hashVal nao pode ser nulo");
            hashVal._recalculateSize(encoder);
            contentSize += hashVal.get_Size();
            set_ContentSize(contentSize);
        }

        /// <summary>
        /// The output order must match decodeContent: hashAlg [0], then certId [1], then the
        /// untagged BIT STRING.
        /// </summary>
        public override void encodeContent(Encoder encoder) {
            if (hashAlg != null)
                hashAlg.encode(encoder, true, HASH_ALG_TAG);
            if (certId != null)
                certId.encode(encoder, true, CERT_ID_TAG);
            if (hashVal == null)
                throw new EncodingException("Campo hashVal nao pode ser nulo");
            hashVal._encode(encoder);
        }

        /// <summary>
        /// Unlike KeyRecRepContent, this method never looks at length or at END_OF_CONTENT. The two
        /// optional fields are detected only by peeking at their tags, and hashVal is then always
        /// decoded, because it must be present.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length) {
            if (decoder.peekTag().Equals(HASH_ALG_TAG)) {
                if (hashAlg == null)
                    hashAlg = new AlgorithmIdentifier();
                hashAlg.decode(decoder, true, HASH_ALG_TAG);
            } else
                hashAlg = null;
            if (decoder.peekTag().Equals(CERT_ID_TAG)) {
                if (certId == null)
                    certId = new CertId();
                certId.decode(decoder, true, CERT_ID_TAG);
            } else
                certId = null;
            // The existing hashVal is reused when present and decoded in place, the same as the
            // optional fields.
            if (hashVal == null)
                hashVal = new CommomBitString();
            hashVal._decode(decoder);
        }

        public override void toString(string tab, StringBuffer sb) {
            sb.append(tab + "[seq OOBCertHash : \n");
            if (hashAlg != null) {
                sb.append(tab + "  hashAlg :");
                hashAlg.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   hashAlg : null\n");
            if (certId != null) {
                sb.append(tab + "  certId :");
                certId.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   certId : null\n");
            if (hashVal != null) {
                sb.append(tab + "  hashVal :");
                hashVal.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   hashVal : null\n");
        }

        private AlgorithmIdentifier hashAlg;

        /// <summary> &nbsp;Assigns a hashAlg to the OOBCertHash.</summary>
        /// <param name="hashAlg">The value to assign to the hashAlg field.
        /// hashAlg may be null.
        /// </param>
        /// <returns> This instance of OOBCertHash.
        /// </returns>
        public virtual OOBCertHash setHashAlg(AlgorithmIdentifier hashAlg) {
            this.hashAlg = hashAlg;
            return this;
        }

        /// <summary> &nbsp;Returns the hashAlg within the OOBCertHash.
        ///
        /// </summary>
        /// <returns> hashAlg hashAlg within the OOBCertHash or null if there is no hashAlg.
        /// </returns>
        public virtual AlgorithmIdentifier getHashAlg() {
            return hashAlg;
        }

        /// <summary> &nbsp;Indicates if there is a value associated with the hashAlg.</summary>
        /// <returns> true if hashAlg is not null, false otherwise.
        /// </returns>
        public virtual bool hasHashAlg() {
            return (hashAlg != null);
        }

        /// <summary> &nbsp;Sets hashAlg to null.
        /// <br>
        /// This method ensures hashAlg is null. This method ensures that hasHashAlg returns false and functions like getHashAlg return null.
        /// If the ASN1 Object hashAlg is already null this method will have no effect.
        /// </summary>
        /// <returns> This instance of OOBCertHash.
        /// </returns>
        public virtual OOBCertHash removeHashAlg() {
            hashAlg = null;
            return this;
        }

        private CertId certId;

        /// <summary> &nbsp;Assigns a certId to the OOBCertHash.</summary>
        /// <param name="certId">The value to assign to the certId field.
        /// certId may be null.
        /// </param>
        /// <returns> This instance of OOBCertHash.
        /// </returns>
        public virtual OOBCertHash setCertId(CertId certId) {
            this.certId = certId;
            return this;
        }

        /// <summary> &nbsp;Returns the certId within the OOBCertHash.
        ///
        /// </summary>
        /// <returns> certId certId within the OOBCertHash or null if there is no certId.
        /// </returns>
        public virtual CertId getCertId() {
            return certId;
        }

        /// <summary> &nbsp;Indicates if there is a value associated with the certId.</summary>
        /// <returns> true if certId is not null, false otherwise.
        /// </returns>
        public virtual bool hasCertId() {
            return (certId != null);
        }

        /// <summary> &nbsp;Sets certId to null.
        /// <br>
        /// This method ensures certId is null. This method ensures that hasCertId returns false and functions like getCertId return null.
        /// If the ASN1 Object certId is already null this method will have no effect.
        /// </summary>
        /// <returns> This instance of OOBCertHash.
        /// </returns>
        public virtual OOBCertHash removeCertId() {
            certId = null;
            return this;
        }

        private CommomBitString hashVal;

        /// <summary> &nbsp;Assigns a hashVal to the OOBCertHash.</summary>
        /// <param name="hashVal">The value to assign to the hashVal field.
        /// hashVal must not be null.
        /// </param>
        /// <returns> This instance of OOBCertHash.
        /// </returns>
        public virtual OOBCertHash setHashVal(CommomBitString hashVal) {
            if (hashVal == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em hashVal");
            this.hashVal = hashVal;
            return this;
        }

        /// <summary> &nbsp;Returns the hashVal within the OOBCertHash.
        ///
        /// </summary>
        /// <returns> hashVal hashVal within the OOBCertHash or null if there is no hashVal.
        /// </returns>
        public virtual CommomBitString getHashVal() {
            return hashVal;
        }

        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
