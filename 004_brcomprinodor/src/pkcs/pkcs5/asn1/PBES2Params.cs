/*
 * ASN.1 sequence of two required AlgorithmIdentifier values: the key derivation function first,
 * then the encryption scheme. Sizing sums both children's sizes, encoding writes them in the same
 * order, and decoding reads them back in that order, reusing objects already held. Setters reject
 * null and store the caller's object directly, and getters return the stored object, so the
 * sequence and its caller share those identifiers.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using System;
    using System.Text;
    using br.com.prinodor.asn1;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using br.com.prinodor.pkix.x509.exp.asn1;
    
    public partial class PBES2Params : ASN1Sequence
    {
        private AlgorithmIdentifier keyDerivationFunc;
        private AlgorithmIdentifier encryptionScheme;
        /// <summary>
        /// Throws if either identifier is unset. Each child recomputes its own size before it is
        /// added.
        /// </summary>
        public override void  recalculateContentSize(Encoder encoder)
        {
            int size = 0;
            if (keyDerivationFunc == null)
                throw new java.lang.RuntimeException("Campo keyDerivationFunc nao pode ser nulo");
            keyDerivationFunc._recalculateSize(encoder);
            size += keyDerivationFunc.get_Size();
            if (encryptionScheme == null)
                throw new java.lang.RuntimeException("Campo encryptionScheme nao pode ser nulo");
            encryptionScheme._recalculateSize(encoder);
            size += encryptionScheme.get_Size();
            set_ContentSize(size);
        }
        /// <summary>
        /// The key derivation function goes first because decodeContent reads the elements back in
        /// this fixed order.
        /// </summary>
        public override void  encodeContent(Encoder encoder)
        {
            if (keyDerivationFunc == null)
                throw new EncodingException("Campo keyDerivationFunc nao pode ser nulo");
            keyDerivationFunc._encode(encoder);
            if (encryptionScheme == null)
                throw new EncodingException("Campo encryptionScheme nao pode ser nulo");
            encryptionScheme._encode(encoder);
        }
        /// <summary>
        /// Both elements are required, so nothing checks the remaining length. The length argument
        /// goes unused, and a second AlgorithmIdentifier is always read.
        /// </summary>
        public override void  decodeContent(Decoder decoder, int length)
        {
            if (keyDerivationFunc == null)
                keyDerivationFunc = new AlgorithmIdentifier();
            keyDerivationFunc._decode(decoder);
            if (encryptionScheme == null)
                encryptionScheme = new AlgorithmIdentifier();
            encryptionScheme._decode(decoder);
        }
        /// <summary>
        /// Writes a header line and one entry per identifier, nesting each identifier's own dump
        /// two spaces deeper.
        /// </summary>
        public override void toString(System.String tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq PBES2Params : \n");
            if (keyDerivationFunc != null)
            {
                sb.append(tab + "  keyDerivationFunc :");
                keyDerivationFunc.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   keyDerivationFunc : null\n");
            if (encryptionScheme != null)
            {
                sb.append(tab + "  encryptionScheme :");
                encryptionScheme.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
                sb.append(tab + "   encryptionScheme : null\n");
        }
        /// <summary>****GETTERS AND SETTERS ******
        /// 
        /// </summary>
        /// <param name="keyDerivationFunc">function for derivating the key from the password
        /// </param>
        virtual public PBES2Params setKeyDerivationFunc(AlgorithmIdentifier keyDerivationFunc)
        {
            if (keyDerivationFunc == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyDerivationFunc");
            // Stored by reference: later changes to the passed identifier alter what this sequence
            // encodes.
            this.keyDerivationFunc = keyDerivationFunc;
            return this;
        }
        virtual public AlgorithmIdentifier getKeyDerivationFunc()
        {
            return keyDerivationFunc;
        }
        /// <summary> 
        /// </summary>
        /// <param name="encryptionScheme">the encryption schemen to be used in conjunction with the derived key
        /// </param>
        virtual public PBES2Params setEncryptionScheme(AlgorithmIdentifier encryptionScheme)
        {
            if (encryptionScheme == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptionScheme");
            // Also stored by reference, so the caller's object and this field are the same
            // instance.
            this.encryptionScheme = encryptionScheme;
            return this;
        }
        virtual public AlgorithmIdentifier getEncryptionScheme()
        {
            return encryptionScheme;
        }
        /// <summary>
        /// Double dispatch to the PKCS5v20Visitor overload for PBES2Params.
        /// </summary>
        virtual public void accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
