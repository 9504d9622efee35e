using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 LocalKeyId. Para maiores
     * informações consultar a RFC 2985.
     * 
     * @version 1.0
     */
    public class LocalKeyId : ASN1OctetString {

        /**
         * Construtor que cria a identidade da chave local ASN.1 sem nenhum valor
         * associado.
         */
        public LocalKeyId() : base() {
        }

        /**
         * Construtor que cria a identidade da chave local ASN.1 com o valor
         * informado como parâmetro.
         * 
         * @param value
         *            o valor da identidade da chave local.
         */
        public LocalKeyId(sbyte[] value) : base(value) {
        }

        /**
         * Construtor que cria a identidade da chave local ASN.1 com o valor
         * informado como parâmetro.
         * 
         * @param value
         *            o valor da identidade da chave local.
         */
        public LocalKeyId(ByteSource value) : base(value) {
        }

        /**
         * Construtor que decodifica o objeto DER recebido como parâmetro.
         * 
         * @param object
         *            o objeto DER com os dados da identidade da chave.
         * 
         * @exception EncodingException
         *                caso ocorra algum erro na codificação/decodificação.
         */
        public LocalKeyId(ASN1Object @object) : base(@object) {
        }

        /// <summary>
        /// Dispatches to the visitor overload for LocalKeyId, so a visitor can tell this octet
        /// string apart from the other octet-string attribute types that share ASN1OctetString.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
