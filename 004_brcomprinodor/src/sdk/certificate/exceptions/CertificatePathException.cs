/*
 * Reports a failure while checking a certificate path, carrying the per-certificate status array
 * and an optional cause whose trace prints before this one.
 */
namespace br.com.prinodor.sdk.certificate.exceptions {
    using System;
    
    
    public class CertificatePathException : CertificateVerifierException {
        
        private const long serialVersionUID = 1L;
        
        /// <summary>
        /// Kept apart from the parent's field, which stays null because only the parent's string
        /// constructor runs, so the cause prints once.
        /// </summary>
        private java.lang.Exception nestedException;
        
        /// <summary>
        /// getCertificateStatusList returns this same array reference with no copy, and it is null
        /// if the caller passed null.
        /// </summary>
        private CertificateStatus[] certStatusList;
        
        public CertificatePathException(System.String msg, CertificateStatus[] certStatusList) : 
                base(msg) {
            this.certStatusList = certStatusList;
        }
        
        /// <summary>
        /// A null cause fails here, since its message is read to build this exception's message.
        /// </summary>
        public CertificatePathException(java.lang.Exception nestedException, CertificateStatus[] certStatusList) : 
                base(((java.lang.Throwable) nestedException).getMessage()) {
            this.nestedException = nestedException;
            this.certStatusList = certStatusList;
        }
        
        public CertificatePathException(System.String msg, java.lang.Exception nestedException, CertificateStatus[] certStatusList) : 
                base(msg) {
            this.nestedException = nestedException;
            this.certStatusList = certStatusList;
        }
        
        public override void  printStackTrace() {
            // Nested trace first, then this exception's own; the stream and writer overloads keep
            // the same order.
            if ((this.nestedException != null)) {
                ((java.lang.Throwable) this.nestedException).printStackTrace();
            }
            base.printStackTrace();
        }
        
        public override void  printStackTrace(java.io.PrintStream ps) {
            if ((this.nestedException != null)) {
                ((java.lang.Throwable) this.nestedException).printStackTrace(ps);
            }
            base.printStackTrace(ps);
        }
        
        public override void  printStackTrace(java.io.PrintWriter pw) {
            if ((this.nestedException != null)) {
                ((java.lang.Throwable) this.nestedException).printStackTrace(pw);
            }
            base.printStackTrace(pw);
        }
        
        public virtual CertificateStatus[] getCertificateStatusList() {
            return this.certStatusList;
        }
    }
}
