using br.com.prinodor.asn1;
using BigInteger = br.com.prinodor.math.BigInteger;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 SequenceNumber.
     * 
     * @version 1.0
     */
    public class SequenceNumber : ASN1Integer {

        /**
         * Construtor que cria o SequenceNumber ASN.1 sem nenhum valor associado
         */
        public SequenceNumber() : base() {
        }

        /**
         * Construtor que cria o SequenceNumber ASN.1 com o valor informado como
         * parâmetro.
         * 
         * @param value
         *            o valor do SequenceNumber.
         */
        public SequenceNumber(long value) : base(value) {
        }

        /**
         * Construtor que cria o SequenceNumber ASN.1 com o valor informado como
         * parâmetro.
         * 
         * @param value
         *            o valor do SequenceNumber.
         */
        public SequenceNumber(BigInteger value) : base(value) {
        }

        /// <summary>
        /// Dispatches as SequenceNumber instead of a plain ASN1Integer.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
