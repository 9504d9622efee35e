using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 Pseudonym. Para maiores
     * informações consultar a RFC 3739.
     * 
     * @version 1.0
     */
    public class Pseudonym : DirectoryString {

        /// <summary>
        /// Dispatches as Pseudonym rather than as a generic DirectoryString.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
