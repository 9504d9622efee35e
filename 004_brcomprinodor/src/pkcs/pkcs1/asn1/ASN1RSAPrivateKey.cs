/*
 * Models four ASN.1 SEQUENCE structures, each holding its component fields and plugging into the
 * ASN1Sequence base through the same three hooks. recalculateContentSize has each child recompute
 * its own size and sums those sizes into the sequence's content size. encodeContent writes the
 * children to the encoder, and decodeContent reads them back, always in the same fixed field
 * order. Setters reject null references and return this for chaining, and accept hands the object
 * to a PKCS1Visitor. RSAESOAEPParams differs from the other three by passing every child through
 * context-specific tags 0, 1 and 2.
 */
using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
using ByteSource = br.com.prinodor.asn1.ByteSource;
using Decoder = br.com.prinodor.asn1.Decoder;
using Encoder = br.com.prinodor.asn1.Encoder;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using BigInteger = br.com.prinodor.math.BigInteger;
using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
using java.lang;
 
namespace br.com.prinodor.pkcs.pkcs1.asn1{
    public partial class ASN1RSAPrivateKey : ASN1Sequence
    {
        /// <summary>
        /// Null until a setter or decodeContent assigns it; the size pass and encodeContent both
        /// throw while it is still null.
        /// </summary>
        private ASN1Integer modulus;
        private ASN1Integer privateExponent;
        /// <summary>
        /// Recomputes modulus and then privateExponent, adds the size each child then reports, and
        /// stores the total as the content size. For example, children reporting 130 and 3 bytes
        /// give 133. A null field throws RuntimeException here, whereas encodeContent throws
        /// EncodingException for the same case.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (modulus == null) throw new RuntimeException("Campo modulus nao pode ser nulo");
            ((ASN1Object)modulus)._recalculateSize(encoder);
            // get_Size is read only after _recalculateSize has run, so it reflects the child's
            // current value rather than a stale size.
            size += ((ASN1Object)modulus).get_Size();
            if (privateExponent == null) throw new RuntimeException("Campo privateExponent nao pode ser nulo");
            ((ASN1Object)privateExponent)._recalculateSize(encoder);
            size += ((ASN1Object)privateExponent).get_Size();
            set_ContentSize(size);
        }

        /// <summary>
        /// Writes modulus before privateExponent, which is the order decodeContent reads them back;
        /// swapping either method's order would make the output unreadable by this class.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (modulus == null) throw new EncodingException("Campo modulus nao pode ser nulo");
            ((ASN1Object)modulus)._encode(encoder);
            if (privateExponent == null) throw new EncodingException("Campo privateExponent nao pode ser nulo");
            ((ASN1Object)privateExponent)._encode(encoder);
        }

        /// <summary>
        /// The length argument is not consulted: each child decodes itself from the decoder's
        /// current position, so exactly two integers are consumed in field order. A field that is
        /// already set is reused as the decode target instead of being replaced by a fresh
        /// ASN1Integer.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (modulus == null) modulus = new ASN1Integer();
            ((ASN1Object)modulus)._decode(decoder);
            if (privateExponent == null) privateExponent = new ASN1Integer();
            ((ASN1Object)privateExponent)._decode(decoder);
        }

        /// <summary>
        /// Appends a header line prefixed by tab, then each field with its label, rendered by its
        /// own toString at two extra spaces of indent. A null field is printed as the word null,
        /// with three spaces of indent, instead of causing a failure.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq ASN1RSAPrivateKey : \n");
            if (modulus != null)
            {
                sb.append(tab + "  modulus :");
                modulus.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   modulus : null\n");
            if (privateExponent != null)
            {
                sb.append(tab + "  privateExponent :");
                privateExponent.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   privateExponent : null\n");
        }

        /// <summary>
        /// Stores a new ASN1Integer built from the argument's value, so the field is never the
        /// caller's own instance. Returns this so that calls can be chained.
        /// </summary>
        public virtual ASN1RSAPrivateKey setModulus(ASN1Integer modulus)
        {
            if (modulus == null) throw new IllegalArgumentException("Valor nulo nao aceito em modulus");
            this.modulus = new ASN1Integer(modulus.getValue());
            return this;
        }

        /// <summary>
        /// The cast to object makes the null test a plain reference comparison, bypassing any ==
        /// operator that BigInteger declares.
        /// </summary>
        public virtual ASN1RSAPrivateKey setModulus(BigInteger modulus)
        {
            if ((object)modulus == null) throw new IllegalArgumentException("Valor nulo nao aceito em modulus");
            this.modulus = new ASN1Integer(modulus);
            return this;
        }

        /// <summary>
        /// A long can never be null, so no guard is needed; zero and negative values are wrapped as
        /// given.
        /// </summary>
        public virtual ASN1RSAPrivateKey setModulus(long modulus)
        {
            this.modulus = new ASN1Integer(modulus);
            return this;
        }

        /// <summary>
        /// Returns the field itself, which is null until a setter or decodeContent has filled it.
        /// </summary>
        public virtual ASN1Integer getModulus()
        {
            return modulus;
        }

        /// <summary>
        /// Behaves like setModulus(ASN1Integer): the field receives a new instance built from the
        /// argument's value.
        /// </summary>
        public virtual ASN1RSAPrivateKey setPrivateExponent(ASN1Integer privateExponent)
        {
            if (privateExponent == null) throw new IllegalArgumentException("Valor nulo nao aceito em privateExponent");
            this.privateExponent = new ASN1Integer(privateExponent.getValue());
            return this;
        }

        public virtual ASN1RSAPrivateKey setPrivateExponent(BigInteger privateExponent)
        {
            if ((object)privateExponent == null) throw new IllegalArgumentException("Valor nulo nao aceito em privateExponent");
            this.privateExponent = new ASN1Integer(privateExponent);
            return this;
        }

        /// <summary>
        /// No null check is possible or needed for a long argument.
        /// </summary>
        public virtual ASN1RSAPrivateKey setPrivateExponent(long privateExponent)
        {
            this.privateExponent = new ASN1Integer(privateExponent);
            return this;
        }

        public virtual ASN1Integer getPrivateExponent()
        {
            return privateExponent;
        }

        /// <summary>
        /// Double dispatch: overload resolution picks the visit overload for ASN1RSAPrivateKey at
        /// compile time, so the visitor learns the concrete type without a cast.
        /// </summary>
        public virtual void accept(PKCS1Visitor visitor)
        {
            visitor.visit(this);
        }

        /// <summary>
        /// Leaves both fields null; they must be set or decoded before the size pass or encoding.
        /// </summary>
        public ASN1RSAPrivateKey()
        {
        }
    }

    public partial class ASN1RSAPublicKey : ASN1Sequence
    {
        /// <summary>
        /// Same layout as the private key: modulus first, then the exponent. Both fields are
        /// required by every pass.
        /// </summary>
        private ASN1Integer modulus;
        private ASN1Integer publicExponent;
        /// <summary>
        /// Uses the same summing as the private key, over modulus and then publicExponent. For
        /// example, 257 and 5 bytes give a content size of 262.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (modulus == null) throw new RuntimeException("Campo modulus nao pode ser nulo");
            ((ASN1Object)modulus)._recalculateSize(encoder);
            size += ((ASN1Object)modulus).get_Size();
            if (publicExponent == null) throw new RuntimeException("Campo publicExponent nao pode ser nulo");
            ((ASN1Object)publicExponent)._recalculateSize(encoder);
            size += ((ASN1Object)publicExponent).get_Size();
            set_ContentSize(size);
        }

        public override void encodeContent(Encoder encoder)
        {
            if (modulus == null) throw new EncodingException("Campo modulus nao pode ser nulo");
            ((ASN1Object)modulus)._encode(encoder);
            if (publicExponent == null) throw new EncodingException("Campo publicExponent nao pode ser nulo");
            ((ASN1Object)publicExponent)._encode(encoder);
        }

        /// <summary>
        /// Ignores length and reads exactly two integers, in the order that encodeContent writes
        /// them.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (modulus == null) modulus = new ASN1Integer();
            ((ASN1Object)modulus)._decode(decoder);
            if (publicExponent == null) publicExponent = new ASN1Integer();
            ((ASN1Object)publicExponent)._decode(decoder);
        }

        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq ASN1RSAPublicKey : \n");
            if (modulus != null)
            {
                sb.append(tab + "  modulus :");
                modulus.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   modulus : null\n");
            if (publicExponent != null)
            {
                sb.append(tab + "  publicExponent :");
                publicExponent.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   publicExponent : null\n");
        }

        /// <summary>
        /// Wraps the argument's value in a fresh ASN1Integer, so this key does not share the
        /// caller's instance.
        /// </summary>
        public virtual ASN1RSAPublicKey setModulus(ASN1Integer modulus)
        {
            if (modulus == null) throw new IllegalArgumentException("Valor nulo nao aceito em modulus");
            this.modulus = new ASN1Integer(modulus.getValue());
            return this;
        }

        public virtual ASN1RSAPublicKey setModulus(BigInteger modulus)
        {
            if ((object)modulus == null) throw new IllegalArgumentException("Valor nulo nao aceito em modulus");
            this.modulus = new ASN1Integer(modulus);
            return this;
        }

        public virtual ASN1RSAPublicKey setModulus(long modulus)
        {
            this.modulus = new ASN1Integer(modulus);
            return this;
        }

        public virtual ASN1Integer getModulus()
        {
            return modulus;
        }

        /// <summary>
        /// Gives the field a new instance built from the argument's value, as setModulus does.
        /// </summary>
        public virtual ASN1RSAPublicKey setPublicExponent(ASN1Integer publicExponent)
        {
            if (publicExponent == null) throw new IllegalArgumentException("Valor nulo nao aceito em publicExponent");
            this.publicExponent = new ASN1Integer(publicExponent.getValue());
            return this;
        }

        public virtual ASN1RSAPublicKey setPublicExponent(BigInteger publicExponent)
        {
            if ((object)publicExponent == null) throw new IllegalArgumentException("Valor nulo nao aceito em publicExponent");
            this.publicExponent = new ASN1Integer(publicExponent);
            return this;
        }

        public virtual ASN1RSAPublicKey setPublicExponent(long publicExponent)
        {
            this.publicExponent = new ASN1Integer(publicExponent);
            return this;
        }

        public virtual ASN1Integer getPublicExponent()
        {
            return publicExponent;
        }

        /// <summary>
        /// Selects the PKCS1Visitor overload for ASN1RSAPublicKey.
        /// </summary>
        public virtual void accept(PKCS1Visitor visitor)
        {
            visitor.visit(this);
        }

        public ASN1RSAPublicKey()
        {
        }
    }

    public partial class DigestInfo : ASN1Sequence
    {
        /// <summary>
        /// Unlike the fields of the two key types, these hold whatever instance the setters were
        /// given, so the same object may also be referenced elsewhere.
        /// </summary>
        private AlgorithmIdentifier digestAlgorithm;
        private ASN1OctetString digest;
        /// <summary>
        /// Both fields are required. The content size is the algorithm's reported size plus the
        /// octet string's, for example 15 + 34 = 49.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (digestAlgorithm == null) throw new RuntimeException("Campo digestAlgorithm nao pode ser nulo");
            ((ASN1Object)digestAlgorithm)._recalculateSize(encoder);
            size += ((ASN1Object)digestAlgorithm).get_Size();
            if (digest == null) throw new RuntimeException("Campo digest nao pode ser nulo");
            ((ASN1Object)digest)._recalculateSize(encoder);
            size += ((ASN1Object)digest).get_Size();
            set_ContentSize(size);
        }

        public override void encodeContent(Encoder encoder)
        {
            if (digestAlgorithm == null) throw new EncodingException("Campo digestAlgorithm nao pode ser nulo");
            ((ASN1Object)digestAlgorithm)._encode(encoder);
            if (digest == null) throw new EncodingException("Campo digest nao pode ser nulo");
            ((ASN1Object)digest)._encode(encoder);
        }

        /// <summary>
        /// Decodes an AlgorithmIdentifier and then an ASN1OctetString, in that order; length is
        /// unused, and existing field instances are reused as decode targets.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (digestAlgorithm == null) digestAlgorithm = new AlgorithmIdentifier();
            ((ASN1Object)digestAlgorithm)._decode(decoder);
            if (digest == null) digest = new ASN1OctetString();
            ((ASN1Object)digest)._decode(decoder);
        }

        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq DigestInfo : \n");
            if (digestAlgorithm != null)
            {
                sb.append(tab + "  digestAlgorithm :");
                digestAlgorithm.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   digestAlgorithm : null\n");
            if (digest != null)
            {
                sb.append(tab + "  digest :");
                digest.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   digest : null\n");
        }

        /// <summary>
        /// Keeps the caller's reference rather than building a new instance.
        /// </summary>
        public virtual DigestInfo setDigestAlgorithm(AlgorithmIdentifier digestAlgorithm)
        {
            if (digestAlgorithm == null) throw new IllegalArgumentException("Valor nulo nao aceito em digestAlgorithm");
            this.digestAlgorithm = digestAlgorithm;
            return this;
        }

        public virtual AlgorithmIdentifier getDigestAlgorithm()
        {
            return digestAlgorithm;
        }

        /// <summary>
        /// Each of the four setDigest overloads leaves digest holding an ASN1OctetString. This one
        /// stores the given instance as is, while the other three construct a new one from signed
        /// bytes, from another ASN1Object or from a ByteSource.
        /// </summary>
        public virtual DigestInfo setDigest(ASN1OctetString digest)
        {
            if (digest == null) throw new IllegalArgumentException("Valor nulo nao aceito em digest");
            this.digest = digest;
            return this;
        }

        public virtual DigestInfo setDigest(sbyte[] bytes)
        {
            if (bytes == null) throw new IllegalArgumentException("Valor nulo nao aceito em digest");
            digest = new ASN1OctetString(bytes);
            return this;
        }

        /// <summary>
        /// The null check runs before construction, so the ASN1OctetString constructor is never
        /// handed a null value.
        /// </summary>
        public virtual DigestInfo setDigest(ASN1Object value)
        {
            if (value == null) throw new IllegalArgumentException("Valor nulo nao aceito em digest");
            digest = new ASN1OctetString(value);
            return this;
        }

        public virtual DigestInfo setDigest(ByteSource byteSource)
        {
            if (byteSource == null) throw new IllegalArgumentException("Valor nulo nao aceito em digest");
            digest = new ASN1OctetString(byteSource);
            return this;
        }

        public virtual ASN1OctetString getDigest()
        {
            return digest;
        }

        /// <summary>
        /// Selects the PKCS1Visitor overload for DigestInfo.
        /// </summary>
        public virtual void accept(PKCS1Visitor visitor)
        {
            visitor.visit(this);
        }

        public DigestInfo()
        {
        }
    }

    public partial class RSAESOAEPParams : ASN1Sequence
    {
        /// <summary>
        /// Context-specific tags 0, 1 and 2 mark hashFunc, maskGenFunc and pSourceFunc. The same
        /// tag objects are passed in the size, encode and decode passes, so all three passes frame
        /// each field the same way.
        /// </summary>
        private static readonly br.com.prinodor.asn1.Tag HASH_FUNC_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private static readonly br.com.prinodor.asn1.Tag MASK_GEN_FUNC_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
        private static readonly br.com.prinodor.asn1.Tag PSOURCE_FUNC_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
        /// <summary>
        /// All three parameters are required: every pass throws if any of them is null, and no
        /// default is substituted for a missing field.
        /// </summary>
        private AlgorithmIdentifier hashFunc;
        private AlgorithmIdentifier maskGenFunc;
        private AlgorithmIdentifier pSourceFunc;
        /// <summary>
        /// Each child recomputes its size with its context tag and the true flag. get_Size
        /// therefore reports the tagged form that encodeContent will write, not the size of a plain
        /// AlgorithmIdentifier.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (hashFunc == null) throw new RuntimeException("Campo hashFunc nao pode ser nulo");
            ((ASN1Object)hashFunc).recalculateSize(encoder, true, HASH_FUNC_TAG);
            size += ((ASN1Object)hashFunc).get_Size();
            if (maskGenFunc == null) throw new RuntimeException("Campo maskGenFunc nao pode ser nulo");
            ((ASN1Object)maskGenFunc).recalculateSize(encoder, true, MASK_GEN_FUNC_TAG);
            size += ((ASN1Object)maskGenFunc).get_Size();
            if (pSourceFunc == null) throw new RuntimeException("Campo pSourceFunc nao pode ser nulo");
            ((ASN1Object)pSourceFunc).recalculateSize(encoder, true, PSOURCE_FUNC_TAG);
            size += ((ASN1Object)pSourceFunc).get_Size();
            set_ContentSize(size);
        }

        /// <summary>
        /// Writes the three fields in tag order 0, 1, 2, using the same tag and flag as the size
        /// pass.
        /// </summary>
        public override void encodeContent(Encoder encoder)
        {
            if (hashFunc == null) throw new EncodingException("Campo hashFunc nao pode ser nulo");
            ((ASN1Object)hashFunc).encode(encoder, true, HASH_FUNC_TAG);
            if (maskGenFunc == null) throw new EncodingException("Campo maskGenFunc nao pode ser nulo");
            ((ASN1Object)maskGenFunc).encode(encoder, true, MASK_GEN_FUNC_TAG);
            if (pSourceFunc == null) throw new EncodingException("Campo pSourceFunc nao pode ser nulo");
            ((ASN1Object)pSourceFunc).encode(encoder, true, PSOURCE_FUNC_TAG);
        }

        /// <summary>
        /// Expects the three tagged fields in tag order 0, 1, 2, and does not use length. Field
        /// instances that already exist are reused as decode targets.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (hashFunc == null) hashFunc = new AlgorithmIdentifier();
            ((ASN1Object)hashFunc).decode(decoder, true, HASH_FUNC_TAG);
            if (maskGenFunc == null) maskGenFunc = new AlgorithmIdentifier();
            ((ASN1Object)maskGenFunc).decode(decoder, true, MASK_GEN_FUNC_TAG);
            if (pSourceFunc == null) pSourceFunc = new AlgorithmIdentifier();
            ((ASN1Object)pSourceFunc).decode(decoder, true, PSOURCE_FUNC_TAG);
        }

        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq RSAESOAEPParams : \n");
            if (hashFunc != null)
            {
                sb.append(tab + "  hashFunc :");
                hashFunc.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   hashFunc : null\n");
            if (maskGenFunc != null)
            {
                sb.append(tab + "  maskGenFunc :");
                maskGenFunc.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   maskGenFunc : null\n");
            if (pSourceFunc != null)
            {
                sb.append(tab + "  pSourceFunc :");
                pSourceFunc.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   pSourceFunc : null\n");
        }

        /// <summary>
        /// Stores the caller's AlgorithmIdentifier by reference; setMaskGenFunc and setPSourceFunc
        /// do the same.
        /// </summary>
        public virtual RSAESOAEPParams setHashFunc(AlgorithmIdentifier hashFunc)
        {
            if (hashFunc == null) throw new IllegalArgumentException("Valor nulo nao aceito em hashFunc");
            this.hashFunc = hashFunc;
            return this;
        }

        public virtual AlgorithmIdentifier getHashFunc()
        {
            return hashFunc;
        }

        public virtual RSAESOAEPParams setMaskGenFunc(AlgorithmIdentifier maskGenFunc)
        {
            if (maskGenFunc == null) throw new IllegalArgumentException("Valor nulo nao aceito em maskGenFunc");
            this.maskGenFunc = maskGenFunc;
            return this;
        }

        public virtual AlgorithmIdentifier getMaskGenFunc()
        {
            return maskGenFunc;
        }

        public virtual RSAESOAEPParams setPSourceFunc(AlgorithmIdentifier pSourceFunc)
        {
            if (pSourceFunc == null) throw new IllegalArgumentException("Valor nulo nao aceito em pSourceFunc");
            this.pSourceFunc = pSourceFunc;
            return this;
        }

        public virtual AlgorithmIdentifier getPSourceFunc()
        {
            return pSourceFunc;
        }

        /// <summary>
        /// Selects the PKCS1Visitor overload for RSAESOAEPParams.
        /// </summary>
        public virtual void accept(PKCS1Visitor visitor)
        {
            visitor.visit(this);
        }

        /// <summary>
        /// All three fields start null and must be set or decoded before sizing or encoding.
        /// </summary>
        public RSAESOAEPParams()
        {
        }
    }
}
