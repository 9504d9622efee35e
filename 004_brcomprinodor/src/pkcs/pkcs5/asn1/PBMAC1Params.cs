/*
 * ASN.1 sequence of two required AlgorithmIdentifier values, the key derivation function followed
 * by the message authentication scheme. recalculateContentSize and encodeContent walk them in that
 * order, and decodeContent reads them back the same way, creating objects only for fields that are
 * still null. Setters refuse null and keep the caller's object, so later changes to it show up
 * when this sequence is encoded.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using System;
    using System.Text;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using br.com.prinodor.pkix.x509.exp.asn1;
    
    public partial class PBMAC1Params : ASN1Sequence
    {
        private AlgorithmIdentifier keyDerivationFunc;
        private AlgorithmIdentifier messageAuthScheme;
        /// <summary>
        /// Each identifier recomputes its size before being added. A missing one throws
        /// RuntimeException here, whereas encoding throws EncodingException.
        /// </summary>
        public override void  recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (keyDerivationFunc == null)
                throw new java.lang.RuntimeException("Campo keyDerivationFunc nao pode ser nulo");
            keyDerivationFunc._recalculateSize(encoder);
            size += keyDerivationFunc.get_Size();
            if (messageAuthScheme == null)
                throw new java.lang.RuntimeException("Campo messageAuthScheme nao pode ser nulo");
            messageAuthScheme._recalculateSize(encoder);
            size += messageAuthScheme.get_Size();
            set_ContentSize(size);
        }
        /// <summary>
        /// Writes the key derivation function before the message authentication scheme, the only
        /// order decodeContent accepts.
        /// </summary>
        public override void  encodeContent(Encoder encoder)
        {
            if (keyDerivationFunc == null)
                throw new EncodingException("Campo keyDerivationFunc nao pode ser nulo");
            keyDerivationFunc._encode(encoder);
            if (messageAuthScheme == null)
                throw new EncodingException("Campo messageAuthScheme nao pode ser nulo");
            messageAuthScheme._encode(encoder);
        }
        /// <summary>
        /// No length or end-of-contents test is made, since neither element is optional; both
        /// identifiers are always read.
        /// </summary>
        public override void  decodeContent(Decoder decoder, int length)
        {
            if (keyDerivationFunc == null)
                keyDerivationFunc = new AlgorithmIdentifier();
            keyDerivationFunc._decode(decoder);
            if (messageAuthScheme == null)
                messageAuthScheme = new AlgorithmIdentifier();
            messageAuthScheme._decode(decoder);
        }
        /// <summary>
        /// Header line, then one line per identifier with its own dump nested two spaces deeper; an
        /// unset identifier is written as null.
        /// </summary>
        public override void toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq PBMAC1Params : \n");
            if (keyDerivationFunc != null)
            {
                sb.append(tab + "  keyDerivationFunc :");
                keyDerivationFunc.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   keyDerivationFunc : null\n");
            if (messageAuthScheme != null)
            {
                sb.append(tab + "  messageAuthScheme :");
                messageAuthScheme.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   messageAuthScheme : null\n");
        }
        /// <summary>****GETTERS AND SETTERS ******
        /// 
        /// </summary>
        /// <param name="keyDerivationFunc">function for derivating the mac key from the password
        /// </param>
        virtual public PBMAC1Params setKeyDerivationFunc(AlgorithmIdentifier keyDerivationFunc)
        {
            if (keyDerivationFunc == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyDerivationFunc");
            // Holds the passed identifier itself, not a copy built from it.
            this.keyDerivationFunc = keyDerivationFunc;
            return this;
        }
        virtual public AlgorithmIdentifier getKeyDerivationFunc()
        {
            return keyDerivationFunc;
        }
        /// <summary> 
        /// </summary>
        /// <param name="messageAuthScheme">message authentication scheme that is to be used with the
        /// derived key
        /// </param>
        virtual public PBMAC1Params setMessageAuthScheme(AlgorithmIdentifier messageAuthScheme)
        {
            if (messageAuthScheme == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em messageAuthScheme");
            // Same reference semantics as setKeyDerivationFunc: the caller and this sequence share
            // one instance.
            this.messageAuthScheme = messageAuthScheme;
            return this;
        }
        virtual public AlgorithmIdentifier getMessageAuthScheme()
        {
            return messageAuthScheme;
        }
        /// <summary>
        /// Double dispatch to the PKCS5v20Visitor overload for PBMAC1Params.
        /// </summary>
        virtual public void accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
