using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 MessageDigest. Para maiores
     * informações consultar a RFC 2985.
     * 
     * @version 1.0
     */
    public class MessageDigest : ASN1OctetString {

        /**
         * Construtor que cria o digest ASN.1 sem nenhum valor associado
         */
        public MessageDigest() : base() {
        }

        /**
         * Construtor que cria o digest ASN.1 com o valor informado como parâmetro.
         * 
         * @param value
         *            o valor do digest.
         */
        public MessageDigest(sbyte[] value) : base(value) {
        }

        /**
         * Construtor que cria o digest ASN.1 com o valor informado como parâmetro.
         * 
         * @param value
         *            o valor do digest.
         */
        public MessageDigest(ByteSource value) : base(value) {
        }

        /**
         * Construtor que decodifica o objeto DER recebido como parâmetro.
         * 
         * @param object
         *            o objeto DER com os dados do digest.
         * 
         * @exception EncodingException
         *                caso ocorra algum erro na codificação/decodificação.
         */
        public MessageDigest(ASN1Object @object) : base(@object) {
        }

        /// <summary>
        /// Dispatches to the visitor overload for MessageDigest. The static type of this argument
        /// picks the overload, so each subclass repeats this method rather than inheriting one.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
