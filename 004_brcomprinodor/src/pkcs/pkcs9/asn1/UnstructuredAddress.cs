using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 UnstructuredAddress. Para maiores
     * informações consultar a RFC 2985.
     * 
     * @version 1.0
     */
    public class UnstructuredAddress : DirectoryString {

        /// <summary>
        /// Dispatches as UnstructuredAddress, which is one of several DirectoryString subtypes.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
