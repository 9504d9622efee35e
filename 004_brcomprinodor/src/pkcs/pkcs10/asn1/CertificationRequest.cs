/*
 * Models a certification request as a sequence of three required parts: the request info, the
 * signature algorithm identifier and the signature bit string. It plugs into the size, encode and
 * decode hooks of ASN1Sequence. The size pass has each part recompute its size and sums the
 * results into the content size; encodeContent writes the parts in that order, and decodeContent
 * reads them back in the same order. Setters reject null, store the caller's object and return
 * this, and accept hands the request to a PKCS10Visitor.
 */
using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using Decoder = br.com.prinodor.asn1.Decoder;
using Encoder = br.com.prinodor.asn1.Encoder;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
using CommomBitString = br.com.prinodor.asn1.CommomBitString;
using java.lang;
 
namespace br.com.prinodor.pkcs.pkcs10.asn1{
    public partial class CertificationRequest : ASN1Sequence
    {
        /// <summary>
        /// A nested sequence that is sized, encoded and decoded through its own hooks.
        /// decodeContent reuses an existing instance here as the decode target rather than
        /// allocating a new one.
        /// </summary>
        private CertificationRequestInfo certificationRequestInfo;
        private AlgorithmIdentifier signatureAlgorithm;
        private CommomBitString signature;
        /// <summary>
        /// A null part throws RuntimeException here, but EncodingException in encodeContent. The
        /// content size is the sum of the three parts' reported sizes, for example 300 + 15 + 257 =
        /// 572.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (certificationRequestInfo == null) throw new RuntimeException("Campo certificationRequestInfo nao pode ser nulo");
            ((ASN1Object)certificationRequestInfo)._recalculateSize(encoder);
            size += ((ASN1Object)certificationRequestInfo).get_Size();
            if (signatureAlgorithm == null) throw new RuntimeException("Campo signatureAlgorithm nao pode ser nulo");
            ((ASN1Object)signatureAlgorithm)._recalculateSize(encoder);
            size += ((ASN1Object)signatureAlgorithm).get_Size();
            if (signature == null) throw new RuntimeException("Campo signature nao pode ser nulo");
            ((ASN1Object)signature)._recalculateSize(encoder);
            size += ((ASN1Object)signature).get_Size();
            set_ContentSize(size);
        }

        /// <summary>
        /// Writes info, algorithm and signature in that order, which must match the order
        /// decodeContent reads.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (certificationRequestInfo == null) throw new EncodingException("Campo certificationRequestInfo nao pode ser nulo");
            ((ASN1Object)certificationRequestInfo)._encode(encoder);
            if (signatureAlgorithm == null) throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");
            ((ASN1Object)signatureAlgorithm)._encode(encoder);
            if (signature == null) throw new EncodingException("Campo signature nao pode ser nulo");
            ((ASN1Object)signature)._encode(encoder);
        }

        /// <summary>
        /// Ignores length and consumes exactly three elements from the decoder in field order, so
        /// the input must contain the info, the algorithm and the signature in that sequence.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (certificationRequestInfo == null) certificationRequestInfo = new CertificationRequestInfo();
            ((ASN1Object)certificationRequestInfo)._decode(decoder);
            if (signatureAlgorithm == null) signatureAlgorithm = new AlgorithmIdentifier();
            ((ASN1Object)signatureAlgorithm)._decode(decoder);
            if (signature == null) signature = new CommomBitString();
            ((ASN1Object)signature)._decode(decoder);
        }

        /// <summary>
        /// A null part is printed as the word null, with one extra space of indent, instead of
        /// being rendered by its own toString.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq CertificationRequest : \n");
            if (certificationRequestInfo != null)
            {
                sb.append(tab + "  certificationRequestInfo :");
                certificationRequestInfo.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   certificationRequestInfo : null\n");
            if (signatureAlgorithm != null)
            {
                sb.append(tab + "  signatureAlgorithm :");
                signatureAlgorithm.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   signatureAlgorithm : null\n");
            if (signature != null)
            {
                sb.append(tab + "  signature :");
                signature.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   signature : null\n");
        }

        /// <summary>
        /// Stores the given object by reference, so the request shares that instance with the
        /// caller; the other two setters work the same way.
        /// </summary>
        public virtual CertificationRequest setCertificationRequestInfo(CertificationRequestInfo certificationRequestInfo)
        {
            if (certificationRequestInfo == null) throw new IllegalArgumentException("Valor nulo nao aceito em certificationRequestInfo");
            this.certificationRequestInfo = certificationRequestInfo;
            return this;
        }

        public virtual CertificationRequestInfo getCertificationRequestInfo()
        {
            return certificationRequestInfo;
        }

        public virtual CertificationRequest setSignatureAlgorithm(AlgorithmIdentifier signatureAlgorithm)
        {
            if (signatureAlgorithm == null) throw new IllegalArgumentException("Valor nulo nao aceito em signatureAlgorithm");
            this.signatureAlgorithm = signatureAlgorithm;
            return this;
        }

        public virtual AlgorithmIdentifier getSignatureAlgorithm()
        {
            return signatureAlgorithm;
        }

        public virtual CertificationRequest setSignature(CommomBitString signature)
        {
            if (signature == null) throw new IllegalArgumentException("Valor nulo nao aceito em signature");
            this.signature = signature;
            return this;
        }

        public virtual CommomBitString getSignature()
        {
            return signature;
        }

        /// <summary>
        /// Double dispatch: this selects the PKCS10Visitor overload for CertificationRequest
        /// without a cast on the visitor's side.
        /// </summary>
        public virtual void accept(PKCS10Visitor visitor)
        {
            visitor.visit(this);
        }

        /// <summary>
        /// All three parts start null and must be set or decoded before sizing or encoding.
        /// </summary>
        public CertificationRequest()
        {
        }
    }
}
