/*
 * Holds the RC5-CBC parameter sequence: three required integers (version, rounds and
 * blockSizeInBits) followed by an optional octet-string iv. It converts that sequence through the
 * library's encoder and decoder. Size calculation and encoding walk the fields in that fixed order
 * and reject a missing integer. Decoding always reads the three integers, then uses the remaining
 * length or the next tag to decide whether an iv follows. Setters return this for chaining; the
 * integer setters copy the value into a new ASN1Integer, whereas setIv(ASN1OctetString) stores the
 * object it receives.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using System;
    using java.lang;
    using global::com.ms.vjsharp.lang;
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkcs;
    using br.com.prinodor.pkcs.pkcs1.asn1;
    using br.com.prinodor.pkcs.pkcs3.asn1;
    using br.com.prinodor.pkcs.pkcs5.asn1;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkcs.pkcs8.asn1;
    using br.com.prinodor.pkcs.pkcs9.asn1;
    using br.com.prinodor.pkix.x509.exp.asn1;
    using br.com.prinodor.math;
    
    public partial class RC5CBCParameters : ASN1Sequence
    {
        private ASN1Integer version;
        private ASN1Integer rounds;
        private ASN1Integer blockSizeInBits;
        private ASN1OctetString iv;
        /// <summary>
        /// Used only for its tag: decodeContent asks it whether the next element looks like an
        /// OCTET STRING before reading an iv.
        /// </summary>
        private static readonly ASN1OctetString IV_PROTO = new ASN1OctetString();
        /// <summary>
        /// Sums each child's size after the child recomputes it. A null version, rounds or
        /// blockSizeInBits throws a RuntimeException and leaves the content size unchanged, while a
        /// null iv simply adds nothing. For example, integers reporting 3, 3 and 4 plus an iv
        /// reporting 10 give 20.
        /// </summary>
        public override void  recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            
            if (this.version == null)
                throw new RuntimeException("Campo version nao pode ser nulo");
            this.version._recalculateSize(encoder);
            size = size + this.version.get_Size();
            if (this.rounds == null)
                throw new RuntimeException("Campo rounds nao pode ser nulo");
            this.rounds._recalculateSize(encoder);
            size = size + this.rounds.get_Size();
            if (this.blockSizeInBits == null)
                throw new RuntimeException("Campo blockSizeInBits nao pode ser nulo");
            this.blockSizeInBits._recalculateSize(encoder);
            size = size + this.blockSizeInBits.get_Size();
            if (this.iv != null)
            {
                this.iv._recalculateSize(encoder);
                size = size + this.iv.get_Size();
            }
            this.set_ContentSize(size);
        }
        
        /// <exception cref="EncodingException"> </exception>
        public override void  encodeContent(Encoder encoder)
        {
            // Writes the children in declaration order, which decodeContent relies on, since it
            // reads the three integers by position without checking their tags.
            if (this.version == null)
                throw new EncodingException("Campo version nao pode ser nulo");
            this.version._encode(encoder);
            if (this.rounds == null)
                throw new EncodingException("Campo rounds nao pode ser nulo");
            this.rounds._encode(encoder);
            if (this.blockSizeInBits == null)
                throw new EncodingException("Campo blockSizeInBits nao pode ser nulo");
            this.blockSizeInBits._encode(encoder);
            if (this.iv != null)
                this.iv._encode(encoder);
        }
        
        /// <exception cref="DecodingException"> </exception>
        public override void  decodeContent(Decoder decoder, int length)
        {
            // lastPos marks where this sequence's content ends and is used to tell whether the
            // optional iv is still to come.
            int lastPos = decoder.getPosition() + length;
            // Existing integer objects are reused across decodes instead of being reallocated.
            if (this.version == null)
                this.version = new ASN1Integer();
            this.version._decode(decoder);
            if (this.rounds == null)
                this.rounds = new ASN1Integer();
            this.rounds._decode(decoder);
            if (this.blockSizeInBits == null)
                this.blockSizeInBits = new ASN1Integer();
            this.blockSizeInBits._decode(decoder);
            // The iv counts as absent when a known length has been fully consumed or the next tag
            // is end-of-content. A negative length skips the position test, so in that case only
            // the end-of-content tag can end the sequence. For example, starting at position 10
            // with length 9, if the three integers leave the decoder at 19, then 19 >= 19 and iv
            // becomes null.
            if ((length >= 0 && decoder.getPosition() >= lastPos) || (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)))
            {
                this.iv = null;
            }
            else if (IV_PROTO.hasTag(decoder.peekTag()))
            {
                if (this.iv == null)
                    this.iv = new ASN1OctetString();
                this.iv._decode(decoder);
            }
            else
            {
                this.iv = null;
            }
        }
        
        /// <summary>
        /// Prints a header line and one line per field in declaration order, indenting children by
        /// two extra spaces and writing null for absent fields, including the optional iv.
        /// </summary>
        public override void  toString(string tab, StringBuffer sb)
        {
            sb.append(tab + "[seq RC5CBCParameters : \n" + "" + "");
            if (this.version != null)
            {
                sb.append(tab + "  version :" + "" + "");
                this.version.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   version : null\n" + "" + "");
            }
            if (this.rounds != null)
            {
                sb.append(tab + "  rounds :" + "" + "");
                this.rounds.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   rounds : null\n" + "" + "");
            }
            if (this.blockSizeInBits != null)
            {
                sb.append(tab + "  blockSizeInBits :" + "" + "");
                this.blockSizeInBits.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   blockSizeInBits : null\n" + "" + "");
            }
            if (this.iv != null)
            {
                sb.append(tab + "  iv :" + "" + "");
                this.iv.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   iv : null\n" + "" + "");
            }
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC5CBCParameters setVersion(ASN1Integer version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            // Stores a new ASN1Integer built from the argument's value rather than the argument
            // object, so the field does not share that instance; the rounds and blockSizeInBits
            // setters follow the same pattern.
            this.version = new ASN1Integer(version.getValue());
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC5CBCParameters setVersion(BigInteger version)
        {
            if (version == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new ASN1Integer(version);
            return this;
        }
        
        /// <summary>
        /// A long can never be null, so this overload needs no check.
        /// </summary>
        public virtual RC5CBCParameters setVersion(long version)
        {
            this.version = new ASN1Integer(version);
            return this;
        }
        
        public virtual ASN1Integer getVersion()
        {
            return this.version;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC5CBCParameters setRounds(ASN1Integer rounds)
        {
            if (rounds == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em rounds");
            this.rounds = new ASN1Integer(rounds.getValue());
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC5CBCParameters setRounds(BigInteger rounds)
        {
            if (rounds == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em rounds");
            this.rounds = new ASN1Integer(rounds);
            return this;
        }
        
        public virtual RC5CBCParameters setRounds(long rounds)
        {
            this.rounds = new ASN1Integer(rounds);
            return this;
        }
        
        public virtual ASN1Integer getRounds()
        {
            return this.rounds;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC5CBCParameters setBlockSizeInBits(ASN1Integer blockSizeInBits)
        {
            if (blockSizeInBits == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em blockSizeInBits");
            this.blockSizeInBits = new ASN1Integer(blockSizeInBits.getValue());
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual RC5CBCParameters setBlockSizeInBits(BigInteger blockSizeInBits)
        {
            if (blockSizeInBits == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em blockSizeInBits");
            this.blockSizeInBits = new ASN1Integer(blockSizeInBits);
            return this;
        }
        
        public virtual RC5CBCParameters setBlockSizeInBits(long blockSizeInBits)
        {
            this.blockSizeInBits = new ASN1Integer(blockSizeInBits);
            return this;
        }
        
        public virtual ASN1Integer getBlockSizeInBits()
        {
            return this.blockSizeInBits;
        }
        
        /// <summary>
        /// There is no null check here: passing null leaves iv absent, with the same effect as
        /// removeIv.
        /// </summary>
        public virtual RC5CBCParameters setIv(ASN1OctetString iv)
        {
            this.iv = iv;
            return this;
        }
        
        public virtual RC5CBCParameters setIv(sbyte[] bytes)
        {
            this.iv = new ASN1OctetString(bytes);
            return this;
        }
        
        /// <exception cref="EncodingException"> </exception>
        public virtual RC5CBCParameters setIv(ASN1Object @object)
        {
            this.iv = new ASN1OctetString(@object);
            return this;
        }
        
        public virtual RC5CBCParameters setIv(ByteSource byteSource)
        {
            this.iv = new ASN1OctetString(byteSource);
            return this;
        }
        
        public virtual ASN1OctetString getIv()
        {
            return this.iv;
        }
        
        /// <summary>
        /// Check hasIv before relying on getIv, since an absent iv is returned as null.
        /// </summary>
        public virtual bool hasIv()
        {
            return (this.iv != null);
        }
        
        public virtual RC5CBCParameters removeIv()
        {
            this.iv = null;
            return this;
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS5v20Visitor visitor)
        {
            // Passes this with its static type RC5CBCParameters, so overload resolution picks the
            // visitor's most specific visit method for that type.
            visitor.visit(this);
        }
    }
}
