using PFX = br.com.prinodor.pkcs.pkcs12.asn1.PFX;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa a PDU ASN1 UserPKCS12.
     * 
     * @version 1.0
     */
    public class UserPKCS12 : PFX {
        /// <summary>
        /// Dispatches as UserPKCS12 rather than as the base PFX.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
