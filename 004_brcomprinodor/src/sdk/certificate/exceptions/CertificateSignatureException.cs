/*
 * Reports an invalid certificate signature, carrying either the localized
 * INVALID_CERTIFICATE_SIGNATURE text or a wrapped cause's message.
 */
namespace br.com.prinodor.sdk.certificate.exceptions {
    using System;
    
    
    public class CertificateSignatureException : CertificateVerifierException {
        
        private const long serialVersionUID = 1L;
        
        /// <summary>
        /// Null after the no-argument constructor, so printing then shows only this trace; the
        /// parent's own field stays null either way.
        /// </summary>
        private java.lang.Exception nestedException;
        
        /// <summary>
        /// getMsg is static because it must run before the base constructor; it may trigger the
        /// first creation of the message bundle.
        /// </summary>
        public CertificateSignatureException() : 
                base(getMsg()) {
        }
        
        public CertificateSignatureException(java.lang.Exception nestedException) : 
                base(((java.lang.Throwable) nestedException).getMessage()) {
            this.nestedException = nestedException;
        }
        
        public override void  printStackTrace() {
            // The cause's trace is printed before this exception's own, in every overload.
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
        
        private static System.String getMsg() {
            // ResourceBundle.getString throws MissingResourceException if the bundle lacks this
            // key.
            return br.com.prinodor.sdk.bundle.SDKResourceBundle.getInstance().getString("INVALID_CERTIFICATE_SIGNATURE");
        }
    }
}
