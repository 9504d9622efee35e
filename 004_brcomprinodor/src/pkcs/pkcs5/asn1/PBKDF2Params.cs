/*
 * ASN.1 sequence of, in order, a required Salt, a required iteration count, an optional key length
 * integer and an optional AlgorithmIdentifier named prf. Sizing and encoding skip the optional
 * fields when they are null and throw when a required one is missing. Decoding reads the two
 * required elements first. It then uses the remaining length, an end-of-contents tag and tag
 * checks against two prototype objects to decide which optional elements are present. Setters
 * return this; salt and prf keep the caller's object, while the integer setters build new ones.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using System;
    using System.Text;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using br.com.prinodor.math;
    using br.com.prinodor.pkix.x509.exp.asn1;
    
    public partial class PBKDF2Params : ASN1Sequence
    {
        private Salt salt;
        private ASN1Integer iterationCount;
        private ASN1Integer keyLength;
        private AlgorithmIdentifier prf;
        /// <summary>
        /// These prototypes are never filled with data. decodeContent asks them, through hasTag,
        /// whether the next tag belongs to an ASN1Integer or to an AlgorithmIdentifier.
        /// </summary>
        private static readonly ASN1Integer KEY_LENGTH_PROTO = new ASN1Integer();
        private static readonly AlgorithmIdentifier PRF_PROTO = new AlgorithmIdentifier();
        /// <summary>
        /// Absent optional fields add nothing. For example, with neither key length nor prf set,
        /// the content size is just the salt's size plus the iteration count's size.
        /// </summary>
        public override void  recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (salt == null)
                throw new java.lang.RuntimeException("Campo salt nao pode ser nulo");
            salt._recalculateSize(encoder);
            size += salt.get_Size();
            if (iterationCount == null)
                throw new java.lang.RuntimeException("Campo iterationCount nao pode ser nulo");
            iterationCount._recalculateSize(encoder);
            size += iterationCount.get_Size();
            if (keyLength != null)
            {
                keyLength._recalculateSize(encoder);
                size += keyLength.get_Size();
            }
            if (prf != null)
            {
                prf._recalculateSize(encoder);
                size += prf.get_Size();
            }
            set_ContentSize(size);
        }
        /// <summary>
        /// The order salt, iteration count, key length, prf must match what decodeContent expects,
        /// since decoding identifies the optional fields by position and tag.
        /// </summary>
        public override void  encodeContent(Encoder encoder)
        {
            if (salt == null)
                throw new EncodingException("Campo salt nao pode ser nulo");
            salt._encode(encoder);
            if (iterationCount == null)
                throw new EncodingException("Campo iterationCount nao pode ser nulo");
            iterationCount._encode(encoder);
            if (keyLength != null)
                keyLength._encode(encoder);
            if (prf != null)
                prf._encode(encoder);
        }
        public override void  decodeContent(Decoder decoder, int length)
        {
            // End position of the content when length is non-negative; for example, position 40
            // plus length 25 gives 65.
            int endOfSequence = decoder.getPosition() + length;
            if (salt == null)
                salt = new Salt();
            salt._decode(decoder);
            if (iterationCount == null)
                iterationCount = new ASN1Integer();
            iterationCount._decode(decoder);
            // With && binding tighter than ||, both optional fields are cleared when a
            // non-negative length has been consumed or the next tag is end-of-contents. A negative
            // length leaves only the end-of-contents test.
            if (length >= 0 && decoder.getPosition() >= endOfSequence || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
            {
                keyLength = null;
                prf = null;
            }
            else
            {
                // The key length is taken only if the next tag is an integer's. Otherwise it is
                // cleared and the same element is offered to the prf check below, so prf can
                // follow directly after the iteration count.
                if (KEY_LENGTH_PROTO.hasTag(decoder.peekTag()))
                {
                    if (keyLength == null)
                        keyLength = new ASN1Integer();
                    keyLength._decode(decoder);
                }
                else
                    keyLength = null;
                // The end test is repeated because reading the key length may have consumed the
                // last element. For example, at position 65 with end 65 the || short-circuits, so
                // prf is set to null without peeking at another tag.
                if (length >= 0 && decoder.getPosition() >= endOfSequence || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
                    prf = null;
                else if (PRF_PROTO.hasTag(decoder.peekTag()))
                {
                    if (prf == null)
                        prf = new AlgorithmIdentifier();
                    prf._decode(decoder);
                }
                else
                    prf = null;
            }
        }
        /// <summary>
        /// Writes a header line and one line per field; optional fields are printed as null when
        /// unset.
        /// </summary>
        public override void toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq PBKDF2Params : \n");
            if (salt != null)
            {
                sb.append(tab + "  salt :");
                salt.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   salt : null\n");
            if (iterationCount != null)
            {
                sb.append(tab + "  iterationCount :");
                iterationCount.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   iterationCount : null\n");
            if (keyLength != null)
            {
                sb.append(tab + "  keyLength :");
                keyLength.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   keyLength : null\n");
            if (prf != null)
            {
                sb.append(tab + "  prf :");
                prf.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   prf : null\n");
        }
        /// <summary>****GETTERS AND SETTERS ******
        /// 
        /// </summary>
        /// <param name="salt">octet string to be used as the salt in the derivation of the user key
        /// </param>
        virtual public PBKDF2Params setSalt(Salt salt)
        {
            if (salt == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em salt");
            // Kept by reference, unlike the iteration count and key length, which are rebuilt as
            // new ASN1Integer objects.
            this.salt = salt;
            return this;
        }
        virtual public Salt getSalt()
        {
            return salt;
        }
        /// <summary> 
        /// </summary>
        /// <param name="iterationCount">the iteration count" a positive interger
        /// </param>
        virtual public PBKDF2Params setIterationCount(ASN1Integer iterationCount)
        {
            if (iterationCount == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iterationCount");
            // New ASN1Integer from the argument's value, so the caller's object is not shared.
            this.iterationCount = new ASN1Integer(iterationCount.getValue());
            return this;
        }
        virtual public PBKDF2Params setIterationCount(BigInteger iterationCount)
        {
            if (iterationCount == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iterationCount");
            this.iterationCount = new ASN1Integer(iterationCount);
            return this;
        }
        virtual public PBKDF2Params setIterationCount(long iterationCount)
        {
            this.iterationCount = new ASN1Integer(iterationCount);
            return this;
        }
        virtual public ASN1Integer getIterationCount()
        {
            return iterationCount;
        }
        /// <summary> 
        /// </summary>
        /// <param name="keyLength">optional key length" a non-negative integer
        /// </param>
        virtual public PBKDF2Params setKeyLength(ASN1Integer keyLength)
        {
            // No null check here, unlike setIterationCount; removeKeyLength clears the field.
            this.keyLength = new ASN1Integer(keyLength.getValue());
            return this;
        }
        virtual public PBKDF2Params setKeyLength(BigInteger keyLength)
        {
            this.keyLength = new ASN1Integer(keyLength);
            return this;
        }
        virtual public PBKDF2Params setKeyLength(long keyLength)
        {
            this.keyLength = new ASN1Integer(keyLength);
            return this;
        }
        virtual public ASN1Integer getKeyLength()
        {
            return keyLength;
        }
        /// <summary>
        /// True when a key length will be included in sizing and encoding.
        /// </summary>
        virtual public bool hasKeyLength()
        {
            return keyLength != null;
        }
        virtual public PBKDF2Params removeKeyLength()
        {
            keyLength = null;
            return this;
        }
        virtual public PBKDF2Params setPrf(AlgorithmIdentifier prf)
        {
            // Stores the reference as given. Passing null has the same effect as removePrf and
            // leaves prf out of sizing and encoding.
            this.prf = prf;
            return this;
        }
        virtual public AlgorithmIdentifier getPrf()
        {
            return prf;
        }
        virtual public bool hasPrf()
        {
            return prf != null;
        }
        virtual public PBKDF2Params removePrf()
        {
            prf = null;
            return this;
        }
        /// <summary>
        /// Double dispatch to the PKCS5v20Visitor overload for PBKDF2Params.
        /// </summary>
        virtual public void accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
