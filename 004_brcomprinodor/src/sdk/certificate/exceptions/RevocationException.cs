/*
 * A CertificateVerifierException whose message comes either from the caller or from a wrapped
 * exception. The wrapped exception is kept so that each printStackTrace overload prints its trace
 * before this exception's own.
 */
using System;
namespace br.com.prinodor.sdk.certificate.exceptions
{
    public class RevocationException : CertificateVerifierException
    {
        
        private const long serialVersionUID = 1L;
        
        public RevocationException(string msg)
            : base(msg)
        {
        }
        
        /// <summary>
        /// The wrapped exception must be non-null, since its message is read while the base
        /// constructor is called.
        /// </summary>
        public RevocationException(java.lang.Exception nestedException)
            : base(nestedException.getMessage())
        {
            this.nestedException = nestedException;
        }
        
        /// <summary>
        /// The caller's message is used, and the wrapped exception serves only for printing.
        /// </summary>
        public RevocationException(string msg, java.lang.Exception nestedException)
            : base(msg)
        {
            this.nestedException = nestedException;
        }
        
        /// <summary>
        /// With no wrapped exception, as after the string-only constructor, only this exception's
        /// own trace is printed.
        /// </summary>
        public override void  printStackTrace()
        {
            if (nestedException != null)
            {
                nestedException.printStackTrace();
            }
            base.printStackTrace();
        }
        
        public override void  printStackTrace(java.io.PrintStream ps)
        {
            if (nestedException != null)
            {
                nestedException.printStackTrace(ps);
            }
            base.printStackTrace(ps);
        }
        
        public override void  printStackTrace(java.io.PrintWriter pw)
        {
            if (nestedException != null)
            {
                nestedException.printStackTrace(pw);
            }
            base.printStackTrace(pw);
        }
        private java.lang.Exception nestedException;
    }
}
