/*
 * Models an ASN.1 sequence of a required prime, a required base and an optional private value
 * length, each held as an ASN1Integer. recalculateContentSize sums the children's sizes into the
 * content size, and encodeContent writes the children in the same order: prime, base, then the
 * optional length. decodeContent fills the fields in that order and reuses any field objects
 * already present. It uses the remaining length or the next tag to decide whether the optional
 * integer is there. Setters return this so calls can be chained.
 */
namespace br.com.prinodor.pkcs.pkcs3.asn1
{
    using System;
    using System.Text;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using br.com.prinodor.math;
    
    public partial class DHParameter : ASN1Sequence
    {
        private ASN1Integer prime;
        private ASN1Integer @base;
        /// <summary>
        /// Optional third element: when it is null it adds nothing to the size, is not encoded, and
        /// prints as null.
        /// </summary>
        private ASN1Integer privateValueLength;
        /// <summary>
        /// Shared instance that is never filled with data; decodeContent uses its hasTag only to
        /// ask whether the next tag is the one an ASN1Integer carries.
        /// </summary>
        private static readonly ASN1Integer PRIVATE_VALUE_LENGTH_PROTO = new ASN1Integer();
        /// <summary>
        /// Each present child recomputes its own size before its get_Size is added. A null prime or
        /// base throws, so both must be set before sizing.
        /// </summary>
        public override void  recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (prime == null)
                throw new java.lang.RuntimeException("Campo prime nao pode ser nulo");
            prime._recalculateSize(encoder);
            size += prime.get_Size();
            if (@base == null)
                throw new java.lang.RuntimeException("Campo base nao pode ser nulo");
            @base._recalculateSize(encoder);
            size += @base.get_Size();
            if (privateValueLength != null)
            {
                privateValueLength._recalculateSize(encoder);
                size += privateValueLength.get_Size();
            }
            set_ContentSize(size);
        }
        /// <summary>
        /// A null prime or base throws EncodingException here, a different type from the
        /// RuntimeException thrown while sizing. The optional length is written only when it is
        /// set.
        /// </summary>
        public override void  encodeContent(Encoder encoder)
        {
            if (prime == null)
                throw new EncodingException("Campo prime nao pode ser nulo");
            prime._encode(encoder);
            if (@base == null)
                throw new EncodingException("Campo base nao pode ser nulo");
            @base._encode(encoder);
            if (privateValueLength != null)
                privateValueLength._encode(encoder);
        }
        public override void  decodeContent(Decoder decoder, int length)
        {
            // Absolute stream position where this sequence's content ends; for example, position
            // 10 with length 20 gives 30. The value is only consulted when length is non-negative.
            int endOfSequence = decoder.getPosition() + length;
            if (prime == null)
                prime = new ASN1Integer();
            prime._decode(decoder);
            if (@base == null)
                @base = new ASN1Integer();
            @base._decode(decoder);
            // && binds tighter than ||. The optional length is therefore absent when a
            // non-negative length has been used up (position 30 reached in the example above) or
            // when the next tag is end-of-contents; a negative length leaves only the
            // end-of-contents test. Otherwise the element is read only if its tag matches an
            // ASN1Integer's.
            if (length >= 0 && decoder.getPosition() >= endOfSequence || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
                privateValueLength = null;
            else if (PRIVATE_VALUE_LENGTH_PROTO.hasTag(decoder.peekTag()))
            {
                if (privateValueLength == null)
                    privateValueLength = new ASN1Integer();
                privateValueLength._decode(decoder);
            }
            else
                privateValueLength = null;
        }
        /// <summary>
        /// Appends a header line, then one line per field, with nested values indented two more
        /// spaces and unset fields written as null.
        /// </summary>
        public override void toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq DHParameter : \n");
            if (prime != null)
            {
                sb.append(tab + "  prime :");
                prime.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   prime : null\n");
            if (@base != null)
            {
                sb.append(tab + "  base :");
                @base.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   base : null\n");
            if (privateValueLength != null)
            {
                sb.append(tab + "  privateValueLength :");
                privateValueLength.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   privateValueLength : null\n");
        }
        /// <summary>****GETTERS AND SETTERS ******
        /// 
        /// </summary>
        /// <param name="prime">valor em binario do campo p de dominio
        /// </param>
        virtual public DHParameter setPrime(ASN1Integer prime)
        {
            if (prime == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em prime");
            // Stores a new ASN1Integer built from the argument's value rather than keeping the
            // passed object itself.
            this.prime = new ASN1Integer(prime.getValue());
            return this;
        }
        virtual public DHParameter setPrime(BigInteger prime)
        {
            if (prime == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em prime");
            this.prime = new ASN1Integer(prime);
            return this;
        }
        virtual public DHParameter setPrime(long prime)
        {
            this.prime = new ASN1Integer(prime);
            return this;
        }
        virtual public ASN1Integer getPrime()
        {
            return prime;
        }
        /// <summary> 
        /// </summary>
        /// <param name="base">gerador fixo para a base exponencial
        /// </param>
        virtual public DHParameter setBase(ASN1Integer base_Renamed)
        {
            if (base_Renamed == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em base");
            this.@base = new ASN1Integer(base_Renamed.getValue());
            return this;
        }
        virtual public DHParameter setBase(BigInteger base_Renamed)
        {
            if (base_Renamed == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em base");
            this.@base = new ASN1Integer(base_Renamed);
            return this;
        }
        virtual public DHParameter setBase(long base_Renamed)
        {
            this.@base = new ASN1Integer(base_Renamed);
            return this;
        }
        virtual public ASN1Integer getBase()
        {
            return @base;
        }
        /// <summary> 
        /// </summary>
        /// <param name="privateValueLength">comprimento em bits da variavel privada
        /// </param>
        virtual public DHParameter setPrivateValueLength(ASN1Integer privateValueLength)
        {
            // Unlike setPrime and setBase, this makes no null check; removePrivateValueLength is
            // the way to clear the field.
            this.privateValueLength = new ASN1Integer(privateValueLength.getValue());
            return this;
        }
        virtual public DHParameter setPrivateValueLength(BigInteger privateValueLength)
        {
            this.privateValueLength = new ASN1Integer(privateValueLength);
            return this;
        }
        virtual public DHParameter setPrivateValueLength(long privateValueLength)
        {
            this.privateValueLength = new ASN1Integer(privateValueLength);
            return this;
        }
        virtual public ASN1Integer getPrivateValueLength()
        {
            return privateValueLength;
        }
        virtual public bool hasPrivateValueLength()
        {
            return privateValueLength != null;
        }
        virtual public DHParameter removePrivateValueLength()
        {
            // Clearing the field drops the third element from later sizing, encoding and printing.
            privateValueLength = null;
            return this;
        }

        /// <summary>
        /// Double dispatch: hands this object to the visitor's overload for DHParameter.
        /// </summary>
        virtual public void accept(PKCS3Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
