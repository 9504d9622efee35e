/*
 * Proof of possession that passes 2 to its base and hands all real work to a
 * KeyEnciphermentPOPStrategy. Encoding makes an empty POPOPrivKey for the strategy to fill, while
 * verification and text output are forwarded unchanged. The strategy given at construction is kept
 * for the object's lifetime and returned by getStrategy.
 */
using br.com.prinodor.pkix.crmf.asn1;
namespace br.com.prinodor.pkix.crmf
{
    public class KeyEnciphermentPOP : CRMFProofOfPossession
    {
        private KeyEnciphermentPOPStrategy strat;
        public KeyEnciphermentPOP(KeyEnciphermentPOPStrategy strat)
            : base(2)
        {
            this.strat = strat;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override br.com.prinodor.asn1.ASN1Object encodeValue(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf)
        {
            // A fresh POPOPrivKey is made on each call, so repeated encodings never share content.
            POPOPrivKey rval = new POPOPrivKey();
            this.strat.fillPOPOPrivKey(rval, certRequest, providerConf);
            return rval;
        }
        public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
            this.strat.toString(sb, tab);
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        public override POPVerifyResult verify(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams verParams)
        {
            return this.strat.verify(certRequest, providerConf, verParams);
        }
        public virtual KeyEnciphermentPOPStrategy getStrategy()
        {
            return this.strat;
        }
    }
}
