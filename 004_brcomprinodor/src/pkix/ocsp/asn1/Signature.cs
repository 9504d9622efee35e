/*
 * Models the signature block of an OCSP request as an ASN.1 SEQUENCE with three fields: a
 * mandatory algorithm identifier, a mandatory bit string holding the signature value, and an
 * optional certs list carried under context tag [0]. Sizing and encoding emit the fields in that
 * order and leave certs out entirely when it is null. Decoding reads the two mandatory fields,
 * then uses the remaining length and the next tag to decide whether certs is present. For the
 * certs setter, has and remove methods, null means absent.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    public partial class Signature : ASN1Sequence
    {
        /// <summary>
        /// Context-specific tag [0] that marks the optional certs field on the wire. Size, encode
        /// and decode must all use this same tag.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private AlgorithmIdentifier signatureAlgorithm;
        private CommomBitString signature;
        private Certs certs;
        /// <summary>
        /// Sums the sizes of the fields that are present, after each one recomputes its own size.
        /// certs is sized with CERTS_TAG to match how it is encoded. An unset mandatory field
        /// throws here.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int received_ = 0;

            if (signatureAlgorithm == null)
                throw new java.lang.RuntimeException("Campo signatureAlgorithm nao pode ser nulo");

            signatureAlgorithm._recalculateSize(encoder);
            received_ += signatureAlgorithm.get_Size();

            if (signature == null)
                throw new java.lang.RuntimeException("Campo signature nao pode ser nulo");

            signature._recalculateSize(encoder);
            received_ += signature.get_Size();

            if (certs != null)
            {
                certs.recalculateSize(encoder, true, CERTS_TAG);
                received_ += certs.get_Size();
            }

            set_ContentSize(received_);
        }

        /// <summary>
        /// Writes the same fields, in the same order and with the same null rule, as
        /// recalculateContentSize counts them. Changing one method without the other makes the
        /// sequence length disagree with its bytes.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (signatureAlgorithm == null)
                throw new EncodingException("Campo signatureAlgorithm nao pode ser nulo");

            signatureAlgorithm._encode(encoder);

            if (signature == null)
                throw new EncodingException("Campo signature nao pode ser nulo");

            signature._encode(encoder);

            if (certs != null)
                certs.encode(encoder, true, CERTS_TAG);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            // Absolute position where this sequence's content ends. A negative length means
            // indefinite length and is stored as -1, so only an end-of-contents tag can end it.
            // Example: at position 100 with length 60, decBounds is 160.
            var decBounds = length < 0 ? -1 : decoder.getPosition() + length;

            if (signatureAlgorithm == null)
                signatureAlgorithm = new AlgorithmIdentifier();

            signatureAlgorithm._decode(decoder);

            if (signature == null)
                signature = new CommomBitString();

            signature._decode(decoder);

            // && binds tighter than ||, so certs is absent either when a definite length is used
            // up or when the next tag is end-of-contents. Once the bounds test succeeds,
            // short-circuiting skips the peek.
            if (decBounds >= 0 && decoder.getPosition() >= decBounds || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
            {
                certs = null;
            }
            else if (decoder.peekTag().Equals(CERTS_TAG))
            {
                if (certs == null)
                    certs = new Certs();

                certs.decode(decoder, true, CERTS_TAG);
            }
            else
            {
                // A different tag is not consumed here. certs is cleared so a reused instance does
                // not keep certs from an earlier decode.
                certs = null;
            }
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(new java.lang.StringBuffer().append(tab).append("[seq Signature : \n").ToString());

            if (signatureAlgorithm != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  signatureAlgorithm :").ToString());
                signatureAlgorithm.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   signatureAlgorithm : null\n").ToString());
            }

            if (signature != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  signature :").ToString());
                signature.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   signature : null\n").ToString());
            }

            if (certs != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("  certs :").ToString());
                certs.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("   certs : null\n").ToString());
            }
        }

        public virtual Signature setSignatureAlgorithm(AlgorithmIdentifier signatureAlgorithm)
        {
            if (signatureAlgorithm == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signatureAlgorithm");

            this.signatureAlgorithm = signatureAlgorithm;

            return this;
        }
        public virtual AlgorithmIdentifier getSignatureAlgorithm()
        {
            return signatureAlgorithm;
        }
        public virtual Signature setSignature(CommomBitString signature)
        {
            if (signature == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em signature");

            this.signature = signature;

            return this;
        }
        public virtual CommomBitString getSignature()
        {
            return signature;
        }
        /// <summary>
        /// Null is accepted and has the same effect as removeCerts: certs is then omitted when
        /// encoding.
        /// </summary>
        public virtual Signature setCerts(Certs certs)
        {
            this.certs = certs;

            return this;
        }
        public virtual Certs getCerts()
        {
            return certs;
        }

        public virtual bool hasCerts()
        {
            return certs != null;
        }

        public virtual Signature removeCerts()
        {
            certs = null;
            return this;
        }

        public virtual void accept(OCSPVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
