using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa a estrutura ASN.1 de SMIMECapability
     * 
     * @version 1.0
     */
    public class SMIMECapability : AlgorithmIdentifier {

        /// <summary>
        /// Dispatches as SMIMECapability instead of AlgorithmIdentifier.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }

    }
}
