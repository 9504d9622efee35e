/*
 * Checked exception for provider setup failures that can carry another exception. The nested
 * exception's message is appended to this one's, and its stack trace is printed before this
 * exception's own.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider {
    public class PKCS11ProviderException : java.lang.Exception
    {
        /// <summary>
        /// Null when the one-argument constructor is used; the printStackTrace overrides check for
        /// that.
        /// </summary>
        private java.lang.Exception nestedException;
        
        public PKCS11ProviderException(System.String msg)
            : base(msg) {
            this.nestedException = null;
        }
        
        public PKCS11ProviderException(System.String msg, java.lang.Exception nestedException)
            : base(msg + " (nested:" + nestedException.getMessage() + ")") {
            this.nestedException = nestedException;
        }
        
        public virtual java.lang.Exception getNestedException() {
            return this.nestedException;
        }
        
        public override void printStackTrace(java.io.PrintStream p) {
            if (this.nestedException != null) {
                // The nested trace is printed first and this exception's trace follows, on the
                // same stream.
                this.nestedException.printStackTrace(p);
            }
            base.printStackTrace(p);
        }
        
        public override void printStackTrace(java.io.PrintWriter p) {
            if (this.nestedException != null) {
                this.nestedException.printStackTrace(p);
            }
            base.printStackTrace(p);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public override System.Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
