using Time = br.com.prinodor.pkix.x509.exp.asn1.Time;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 SigningTime.
     * 
     * @version 1.0
     */
    public class SigningTime : Time {

        /// <summary>
        /// Dispatches as SigningTime rather than as the base Time.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }

    }
}
