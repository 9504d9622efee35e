using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 PlaceOfBirth. Para maiores
     * informações consultar a RFC 3739.
     * 
     * @version 1.0
     */
    public class PlaceOfBirth : DirectoryString {

        /// <summary>
        /// Dispatches as PlaceOfBirth, so a visitor can tell it from the other
        /// DirectoryString-based attributes.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
