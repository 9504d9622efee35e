using System;

using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
    /// <summary>
    /// Key-encipherment proof in which the key is not sent now; the proof is completed later by an
    /// encrypted-certificate or challenge-response exchange. Type code 0 is passed to the base
    /// class.
    /// </summary>
    public class SubsequentMsgKeyEncStrategy : KeyEnciphermentPOPStrategy
    {
        /// <summary>
        /// Indicates the encrypted certificate subsequent message sent by
        /// either the client or the server (depending on protocol).
        /// </summary>
        public const int ENCRYPTED_CERT = 0;

        /// <summary>
        /// Indicates the CA/RA has encrypted (using a previously sent random bit string),
        /// a random challenge value, and the client has sent back a decrypted challenge for
        /// verification by the CA. 
        /// </summary>
        public const int CHALLENGE = 1;
        
        private static readonly String[] typenames = { "ENCRYPTED_CERT", "CHALLENGE" };

        private int type;
        
        public SubsequentMsgKeyEncStrategy(SubsequentMessage sm) : base(0) {
            // Any subsequent message value other than ENCR_CERT is treated as CHALLENGE.
            if (sm.getValue().Equals(SubsequentMessage.ENCR_CERT)) {
                type = ENCRYPTED_CERT;
            } else {
                type = CHALLENGE;
            }
        }

        public SubsequentMsgKeyEncStrategy(int type) : base(0)
        {
            // type must be ENCRYPTED_CERT or CHALLENGE, since it indexes typenames; any other
            // value makes the name lookups throw.
            this.type = type;
        }
        
        /// <summary>
        /// Returns the subsequent type.
        /// </summary>
        public virtual int getSubsequentType() {
            return type;
        }
        
        public virtual String getSubsequentTypeName() {
            return typenames[type];
        }
        
        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public override POPVerifyResult verify(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams verParams) {
            // Nothing can be checked from this message alone, so the result code only says which
            // follow-up exchange is still pending: 3 for encrypted certificate, 4 for challenge.
            if (type == ENCRYPTED_CERT)
                return new POPVerifyResult(3);
            else
                return new POPVerifyResult(4);
        }

        public override void toStringValue(java.lang.StringBuffer sb, String tab) {
            sb.append("[Subsequent type:").append(typenames[type]).append("]");
        }

        /// <exception cref="br.com.prinodor.pkix.crmf.CRMFException"/>
        public override void fillPOPOPrivKey(POPOPrivKey popPrivKey, CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf) {
            if (type == ENCRYPTED_CERT) {
                popPrivKey.setSubsequentMessage(SubsequentMessage.ENCR_CERT);
            } else {
                popPrivKey.setSubsequentMessage(SubsequentMessage.CHALLENGE_RESP);
            }
        }
    }
}
