/*
 * ASN.1 sequence of a required salt octet string followed by a required iteration count integer.
 * recalculateContentSize sums the two children's sizes into the content size, and encodeContent
 * writes them in that order. decodeContent reads them back in the same order, creating field
 * objects only when they are null. Both fields must be set before sizing or encoding, and the
 * setters return this for chaining.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using System;
    using System.Text;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using br.com.prinodor.math;
    
    public partial class PBEParameter : ASN1Sequence
    {
        /// <summary>
        /// Required first element; decoding creates a new ASN1OctetString here only if the field is
        /// still null.
        /// </summary>
        private ASN1OctetString salt;
        private ASN1Integer iterationCount;
        /// <summary>
        /// Each child recomputes its own size before it is added. A missing field throws instead of
        /// producing a partial size.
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
            set_ContentSize(size);
        }
        public override void  encodeContent(Encoder encoder)
        {
            if (salt == null)
                throw new EncodingException("Campo salt nao pode ser nulo");
            salt._encode(encoder);
            if (iterationCount == null)
                throw new EncodingException("Campo iterationCount nao pode ser nulo");
            iterationCount._encode(encoder);
        }
        /// <summary>
        /// Both elements are required, so no end-of-content test is made and the length argument is
        /// not used.
        /// </summary>
        public override void  decodeContent(Decoder decoder, int length)
        {
            if (salt == null)
                salt = new ASN1OctetString();
            salt._decode(decoder);
            if (iterationCount == null)
                iterationCount = new ASN1Integer();
            iterationCount._decode(decoder);
        }
        /// <summary>
        /// Writes a header line, then one indented line per field; a null field is written as null.
        /// </summary>
        public override void toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq PBEParameter : \n");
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
        }
        /// <summary>****GETTERS AND SETTERS ******</summary>
        virtual public PBEParameter setSalt(ASN1OctetString salt)
        {
            if (salt == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em salt");
            // Keeps the caller's object itself, so changes made to it afterwards show up in this
            // sequence. The other salt overloads build a new ASN1OctetString.
            this.salt = salt;
            return this;
        }
        virtual public PBEParameter setSalt(sbyte[] bytes)
        {
            if (bytes == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em salt");
            salt = new ASN1OctetString(bytes);
            return this;
        }
        /// <summary>
        /// Wraps another ASN.1 object through the ASN1OctetString constructor that takes one.
        /// </summary>
        virtual public PBEParameter setSalt(ASN1Object object_Renamed)
        {
            if (object_Renamed == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em salt");
            salt = new ASN1OctetString(object_Renamed);
            return this;
        }
        virtual public PBEParameter setSalt(ByteSource byteSource)
        {
            if (byteSource == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em salt");
            salt = new ASN1OctetString(byteSource);
            return this;
        }
        virtual public ASN1OctetString getSalt()
        {
            return salt;
        }
        virtual public PBEParameter setIterationCount(ASN1Integer iterationCount)
        {
            if (iterationCount == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iterationCount");
            // Builds a new ASN1Integer from the given value instead of holding the passed object.
            this.iterationCount = new ASN1Integer(iterationCount.getValue());
            return this;
        }
        virtual public PBEParameter setIterationCount(BigInteger iterationCount)
        {
            if (iterationCount == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iterationCount");
            this.iterationCount = new ASN1Integer(iterationCount);
            return this;
        }
        virtual public PBEParameter setIterationCount(long iterationCount)
        {
            this.iterationCount = new ASN1Integer(iterationCount);
            return this;
        }
        virtual public ASN1Integer getIterationCount()
        {
            return iterationCount;
        }
        /// <summary>
        /// Double dispatch to the PKCS5v20Visitor overload for PBEParameter.
        /// </summary>
        virtual public void accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
