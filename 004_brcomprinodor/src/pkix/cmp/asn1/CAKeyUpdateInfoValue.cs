namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa a PDU ASN.1 CAKeyUpdateInfoValue.
     * 
     * @version 1.0
     */
    public class CAKeyUpdateInfoValue : CAKeyUpdAnnContent {

        /// <summary>
        /// Overrides the inherited accept, so a visitor sees this type instead of
        /// CAKeyUpdAnnContent.
        /// </summary>
        public override void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
