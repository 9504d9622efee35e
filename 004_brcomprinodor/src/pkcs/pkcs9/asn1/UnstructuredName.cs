namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 UnstructuredName. Para maiores
     * informações consultar a RFC 2985.
     * 
     * @version 1.0
     */
    public class UnstructuredName : PKCS9String {

        /// <summary>
        /// Overrides the PKCS9String method, so a PKCS9String reference holding an UnstructuredName
        /// still reaches the UnstructuredName overload.
        /// </summary>
        public override void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
