using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 RandomNonce.
     * 
     * @version 1.0
     */
    public class RandomNonce : ASN1OctetString {

        /**
         * Construtor que cria o nonce ASN.1 sem nenhum valor associado
         */
        public RandomNonce() : base() {
        }

        /**
         * Construtor que cria o nonce ASN.1 com o valor informado como parâmetro.
         * 
         * @param value
         *            o valor do nonce.
         */
        public RandomNonce(sbyte[] value) : base(value) {
        }

        /**
         * Construtor que cria o nonce ASN.1 com o valor informado como parâmetro.
         * 
         * @param value
         *            o valor do nonce.
         */
        public RandomNonce(ByteSource value) : base(value) {
        }

        /**
         * Construtor que decodifica o objeto DER recebido como parâmetro.
         * 
         * @param object
         *            o objeto DER com os dados do nonce.
         * 
         * @exception EncodingException
         *                caso ocorra algum erro na codificação/decodificação.
         */
        public RandomNonce(ASN1Object @object) : base(@object) {
        }

        /// <summary>
        /// Dispatches as RandomNonce, which has the same encoding as the other octet-string
        /// attributes but is visited separately.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
