/*
 * Signals a peer certificate chain that failed verification, keeping the chain status that records
 * why. Construction refuses a status whose chain code is zero, which SSLServletAuthentication
 * counts as valid.
 */
namespace br.com.prinodor.sdk.auth {
    using System;
    
    
    public class InvalidPeerCertificateException : java.lang.Exception {
        
        private const long serialVersionUID = 1L;
        
        private br.com.prinodor.sdk.certificate.CertificateStatusChain chainStatus;
        
        public InvalidPeerCertificateException(System.String msg, br.com.prinodor.sdk.certificate.CertificateStatusChain chainStatus) : 
                base(msg) {
            // A null chainStatus fails here with a null reference, before any field is set.
            if ((chainStatus.getCertChainStatus() == 0)) {
                throw new java.lang.IllegalArgumentException("Only CertificateStatusChain with error status can be used.");
            }
            this.chainStatus = chainStatus;
        }
        
        public virtual br.com.prinodor.sdk.certificate.CertificateStatusChain getChainStatus() {
            return this.chainStatus;
        }
    }
}
