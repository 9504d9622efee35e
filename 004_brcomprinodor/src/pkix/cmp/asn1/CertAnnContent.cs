namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa o tipo de dado ASN.1 CertAnnContent.
     * 
     * <PRE>
     * CertAnnContent ::= CMPCertificate
     * </PRE>
     * 
     * @version 1.0
     */
    public class CertAnnContent : CMPCertificate {

        /// <summary>
        /// Dispatches as CertAnnContent rather than CMPCertificate.
        /// </summary>
        public override void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
