/*
 * Represents an ASN.1 sequence of a version integer followed by an initialization vector. Both
 * fields are required: size calculation and encoding throw when either one is null. Sizing,
 * encoding and decoding all handle version before iv, so the encoded order matches the decode
 * order. Setters return the instance so calls can be chained, and accept hands the object to a
 * visitor.
 */
using System;

using com.ms.vjsharp;

using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.j128.rc2asn1
{
    public partial class RC2VersionParams : ASN1Sequence
    {
        private ASN1Integer version;
        private IV iv;
        public override void recalculateContentSize(Encoder encoder)
        {
            // Each child recalculates its size before that size is read and added to the total.
            // The total becomes this sequence's content size.
            int size = 0;

            if (version == null) throw new RuntimeException("Campo version nao pode ser nulo");
            version._recalculateSize(encoder);
            size += version.get_Size();
            if (iv == null) throw new RuntimeException("Campo iv nao pode ser nulo");
            iv._recalculateSize(encoder);
            size += iv.get_Size();
            base.set_ContentSize(size);
        }
              
        public override void encodeContent(Encoder encoder)
        {
            // Encoding reports a missing field with EncodingException, while size calculation
            // above uses a plain RuntimeException; both messages say the field may not be null.
            if (version == null) throw new EncodingException("Campo version nao pode ser nulo");
            version._encode(encoder);
            if (iv == null) throw new EncodingException("Campo iv nao pode ser nulo");
            iv._encode(encoder);
        }
              
        /// <summary>
        /// The length argument is not used. Existing field objects are reused and decoded into, and
        /// new ones are created only when a field is still null.
        /// </summary>
        public override void decodeContent(Decoder decoder, int length)
        {
            if (version == null) version = new ASN1Integer();
            version._decode(decoder);
            if (iv == null) iv = new IV();
            iv._decode(decoder);
        }
              
        public override void toString(string tab, StringBuffer sb)
        {
            // Output is indented by tab. With an empty tab, a filled object prints a header line,
            // then "  version :" with the value and a newline, and the same for iv. A null field
            // prints "   version : null" instead.
            sb.append(new StringBuffer().append(tab).append("[seq RC2VersionParams : \n").ToString());
            if (version != null)
            {
                sb.append(new StringBuffer().append(tab).append("  version :").ToString());
                version.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
            if (iv != null)
            {
                sb.append(new StringBuffer().append(tab).append("  iv :").ToString());
                iv.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else sb.append(new StringBuffer().append(tab).append("   iv : null\n").ToString());
        }

        public new virtual RC2VersionParams setVersion(ASN1Integer version)
        {
            if (version == null) throw new IllegalArgumentException("Valor nulo nao aceito em version");
            // Stores a new ASN1Integer built from the argument's value rather than the argument
            // itself.
            this.version = new br.com.prinodor.asn1.ASN1Integer(version.getValue());
            return this;
        }

        public new virtual RC2VersionParams setVersion(BigInteger version)
        {
            if (version == null) throw new IllegalArgumentException("Valor nulo nao aceito em version");
            this.version = new br.com.prinodor.asn1.ASN1Integer(version);
            return this;
        }

        /// <summary>
        /// A long cannot be null, so unlike the other overloads no check is needed.
        /// </summary>
        public new virtual RC2VersionParams setVersion(Int64 version)
        {
            this.version = new br.com.prinodor.asn1.ASN1Integer(version);
            return this;
        }

        public new virtual ASN1Integer getVersion()
        {
            return version;
        }

        public new virtual RC2VersionParams setIv(IV iv)
        {
            if (iv == null) throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            // The given IV object is kept as is, so it is shared with the caller.
            this.iv = iv;
            return this;
        }

        public new virtual RC2VersionParams setIv(sbyte[] bytes)
        {
            if (bytes == null) throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            iv = new IV(bytes);
            return this;
        }

        public new virtual RC2VersionParams setIv(ASN1Object @object)
        {
            if (@object == null) throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            iv = new IV(@object);
            return this;
        }

        public new virtual RC2VersionParams setIv(ByteSource byteSource)
        {
            if (byteSource == null) throw new IllegalArgumentException("Valor nulo nao aceito em iv");
            iv = new IV(byteSource);
            return this;
        }

        public new virtual IV getIv()
        {
            return iv;
        }

        public virtual void accept(RC2Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
