/*
 * Holds a two-field sequence, a hash algorithm identifier followed by the hashed message octets,
 * and converts it to and from its encoded form. Both fields are mandatory. The setters reject
 * null, and if either field is still unset the size pass throws RuntimeException and the encode
 * pass throws EncodingException. Decoding always reads both fields in order without checking tags
 * or length. The hash can be supplied as an octet string, raw bytes, an ASN.1 object or a
 * ByteSource.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.tsp.asn1
{
    public partial class MessageImprint : ASN1Sequence
    {
        private AlgorithmIdentifier hashAlgorithm;
        private ASN1OctetString hashedMessage;
        [JavaFlags(0x4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            int num = 0;
            // The null check comes before any size work, so an imprint built without
            // setHashAlgorithm fails here instead of producing a wrong length.
            if (this.hashAlgorithm == null)
            {
                throw new RuntimeException("Campo hashAlgorithm nao pode ser nulo");
            }
            this.hashAlgorithm._recalculateSize(encoder);
            num += this.hashAlgorithm.get_Size();
            if (this.hashedMessage == null)
            {
                throw new RuntimeException("Campo hashedMessage nao pode ser nulo");
            }
            this.hashedMessage._recalculateSize(encoder);
            num += this.hashedMessage.get_Size();
            set_ContentSize(num);
        }

        [JavaFlags(0x4), JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/EncodingException;" })]
        public override void encodeContent(Encoder encoder)
        {
            // Same checks as the size pass, but throwing EncodingException, which encodeContent
            // declares. hashAlgorithm is written before hashedMessage, the order decodeContent
            // reads them in.
            if (this.hashAlgorithm == null)
            {
                throw new EncodingException("Campo hashAlgorithm nao pode ser nulo");
            }
            this.hashAlgorithm._encode(encoder);
            if (this.hashedMessage == null)
            {
                throw new EncodingException("Campo hashedMessage nao pode ser nulo");
            }
            this.hashedMessage._encode(encoder);
        }

        [JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/DecodingException;" }), JavaFlags(0x4)]
        public override void decodeContent(Decoder decoder, int length)
        {
            // length is not used: exactly two elements are read, the algorithm identifier then the
            // octet string. Existing instances are reused, so references from the getters see the
            // new values.
            if (this.hashAlgorithm == null)
            {
                this.hashAlgorithm = new AlgorithmIdentifier();
            }
            this.hashAlgorithm._decode(decoder);
            if (this.hashedMessage == null)
            {
                this.hashedMessage = new ASN1OctetString();
            }
            this.hashedMessage._decode(decoder);
        }

        /// <summary>
        /// Present fields are nested under the tab plus two spaces, and absent ones are shown as
        /// null.
        /// </summary>
        public override void toString(string tab, StringBuffer sb)
        {
            sb.append(new StringBuffer().append(tab).append("[seq MessageImprint : \n").ToString());
            if (this.hashAlgorithm != null)
            {
                sb.append(new StringBuffer().append(tab).append("  hashAlgorithm :").ToString());
                this.hashAlgorithm.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   hashAlgorithm : null\n").ToString());
            }
            if (this.hashedMessage != null)
            {
                sb.append(new StringBuffer().append(tab).append("  hashedMessage :").ToString());
                this.hashedMessage.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
                sb.append('\n');
            }
            else
            {
                sb.append(new StringBuffer().append(tab).append("   hashedMessage : null\n").ToString());
            }
        }

        /// <summary>
        /// Stores the given object itself, so later changes to it affect encoding.
        /// </summary>
        public virtual MessageImprint setHashAlgorithm(AlgorithmIdentifier hashAlgorithm)
        {
            if (hashAlgorithm == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em hashAlgorithm");
            }
            this.hashAlgorithm = hashAlgorithm;
            return this;
        }

        public virtual AlgorithmIdentifier getHashAlgorithm()
        {
            return this.hashAlgorithm;
        }

        public virtual MessageImprint setHashedMessage(ASN1OctetString hashedMessage)
        {
            if (hashedMessage == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em hashedMessage");
            }
            this.hashedMessage = hashedMessage;
            return this;
        }

        /// <summary>
        /// Wraps the bytes in a new ASN1OctetString; null is rejected as in the other overloads.
        /// </summary>
        public virtual MessageImprint setHashedMessage(sbyte[] bytes)
        {
            if (bytes == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em hashedMessage");
            }
            this.hashedMessage = new ASN1OctetString(bytes);
            return this;
        }

        [JavaThrownExceptions(new [] { "1;br/com/prinodor/asn1/EncodingException;" })]
        public virtual MessageImprint setHashedMessage(ASN1Object @object)
        {
            if (@object == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em hashedMessage");
            }
            this.hashedMessage = new ASN1OctetString(@object);
            return this;
        }

        public virtual MessageImprint setHashedMessage(ByteSource byteSource)
        {
            if (byteSource == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em hashedMessage");
            }
            this.hashedMessage = new ASN1OctetString(byteSource);
            return this;
        }

        /// <summary>
        /// Returns the stored octet string itself; it is null only until a setter or decode has
        /// run.
        /// </summary>
        public virtual ASN1OctetString getHashedMessage()
        {
            return this.hashedMessage;
        }

        [JavaThrownExceptions(new[] { "1;br/com/prinodor/asn1/VisitorException;" })]
        public virtual void accept(PKIXTSPVisitor visitor)
        {
            // Dispatches to the visitor's overload for MessageImprint.
            visitor.visit(this);
        }
    }
}
