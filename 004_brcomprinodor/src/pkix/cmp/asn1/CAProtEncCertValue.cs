namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa o tipo de dado ASN.1 CAProtEncCertValue.
     * 
     * <PRE>
     * CAProtEncCertValue ::= CMPCertificate
     * </PRE>
     * 
     * @version 1.0
     */
    public class CAProtEncCertValue : CMPCertificate {

        /// <summary>
        /// Dispatches as CAProtEncCertValue, which has the same structure as CMPCertificate.
        /// </summary>
        public override void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
