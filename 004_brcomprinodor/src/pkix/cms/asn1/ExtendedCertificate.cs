/*
 * Models a sequence of three required parts, sized, encoded and decoded in a fixed order: an info
 * block, a signature algorithm identifier and a signature. Each part must be non-null before
 * sizing or encoding, and every setter rejects null. The sequence has no optional fields, so
 * decoding reads the three parts in a row without consulting the length or peeking at tags.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using java.lang;
namespace br.com.prinodor.pkix.cms.asn1
{
    public partial class ExtendedCertificate : ASN1Sequence
    {
        private ExtendedCertificateInfo extendedCertificateInfo;
        private SignatureAlgorithmIdentifier signatureAlgorithm;
        private Signature signature;
        /// <summary>
        /// Refreshes the size of each of the three parts and sums them; for example, 120 + 15 + 130
        /// gives 265. A null part throws RuntimeException.
        /// </summary>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {

            int size = 0;
            if (extendedCertificateInfo == null)
                throw new RuntimeException
                    ("Campo extendedCertificateInfo nao pode ser nulo");
            extendedCertificateInfo._recalculateSize(encoder);
            size += extendedCertificateInfo.get_Size();

            if (signatureAlgorithm == null)
                throw new RuntimeException
                    ("Campo signatureAlgorithm nao pode ser nulo");
            signatureAlgorithm._recalculateSize(encoder);
            size += signatureAlgorithm.get_Size();

            if (signature == null)
                throw new RuntimeException("Campo signature nao pode ser nulo");
            signature._recalculateSize(encoder);
            size += signature.get_Size();

            set_ContentSize(size);
        }

        /// <summary>
        /// Writes the parts in the order decodeContent expects. A null part throws
        /// EncodingException after any earlier parts have already gone to the encoder.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {


            if (extendedCertificateInfo == null)
                throw new EncodingException
                    ("Campo extendedCertificateInfo nao pode ser nulo");

            extendedCertificateInfo._encode(encoder);

            if (signatureAlgorithm == null)
                throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");

            signatureAlgorithm._encode(encoder);

            if (signature == null)
                throw new EncodingException("Campo signature nao pode ser nulo");

            signature._encode(encoder);

        }

        /// <summary>
        /// The length argument is unused, and each part consumes its own bytes; existing child
        /// objects are reused.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(Decoder decoder, int length)
        {

            if (extendedCertificateInfo == null)
                extendedCertificateInfo = new ExtendedCertificateInfo();
            extendedCertificateInfo._decode(decoder);

            if (signatureAlgorithm == null)
                signatureAlgorithm = new SignatureAlgorithmIdentifier();
            signatureAlgorithm._decode(decoder);

            if (signature == null)
                signature = new Signature();
            signature._decode(decoder);
        }

        /// <summary>
        /// Indents each part two spaces deeper than the header; null parts print as null.
        /// </summary>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq ExtendedCertificate : " + "\n");

            if (extendedCertificateInfo != null)
            {

                sb.append(tab + "  extendedCertificateInfo :");
                extendedCertificateInfo.toString(tab + "  ", sb);
                sb.append('\n');

            }
            else
                sb.append(tab + "   extendedCertificateInfo : null\n");

            if (signatureAlgorithm != null)
            {

                sb.append(tab + "  signatureAlgorithm :");
                signatureAlgorithm.toString(tab + "  ", sb);
                sb.append('\n');

            }
            else
                sb.append(tab + "   signatureAlgorithm : null\n");

            if (signature != null)
            {

                // The signature is printed through CommomBitString's toString overload.
                sb.append(tab + "  signature :");
                ((CommomBitString )signature).toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   signature : null\n");

        }


        /// <summary>
        /// Stores the given reference after rejecting null, so later edits to it affect the next
        /// encoding.
        /// </summary>
        public virtual ExtendedCertificate setExtendedCertificateInfo(ExtendedCertificateInfo extendedCertificateInfo)
        {
            if (extendedCertificateInfo == null)
                throw new IllegalArgumentException
                    ("Valor nulo nao aceito em extendedCertificateInfo");
            this.extendedCertificateInfo = extendedCertificateInfo;
            return this;
        }

        public virtual ExtendedCertificateInfo getExtendedCertificateInfo()
        {

            return extendedCertificateInfo;
        }

        public virtual ExtendedCertificate setSignatureAlgorithm(SignatureAlgorithmIdentifier signatureAlgorithm)
        {
            if (signatureAlgorithm == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em signatureAlgorithm");
            this.signatureAlgorithm = signatureAlgorithm;
            return this;
        }

        public virtual SignatureAlgorithmIdentifier getSignatureAlgorithm()
        {

            return signatureAlgorithm;
        }

        /// <summary>
        /// Null is rejected, so this setter cannot leave the signature empty.
        /// </summary>
        public virtual ExtendedCertificate setSignature(Signature signature)
        {
            if (signature == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em signature");
            this.signature = signature;
            return this;
        }

        public virtual Signature getSignature()
        {

            return signature;
        }


        /// <summary>
        /// Dispatches to the visitor's ExtendedCertificate overload.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }


    }

}
