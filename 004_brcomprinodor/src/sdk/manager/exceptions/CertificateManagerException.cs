/*
 * Reports certificate store failures as a GeneralSecurityException, so code that catches that type
 * catches this one too. It can wrap a cause, and every printStackTrace overload then prints the
 * cause's trace before its own.
 */
namespace br.com.prinodor.sdk.manager.exceptions
{
    public class CertificateManagerException : java.security.GeneralSecurityException
    {
        private const long serialVersionUID = 1;
        private java.lang.Exception nestedException;

        public CertificateManagerException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Copies the cause's message; the message-only form leaves no cause, so the overloads
        /// print only this exception's trace.
        /// </summary>
        public CertificateManagerException(java.lang.Exception nestedException)
            : base(nestedException.getMessage())
        {
            this.nestedException = nestedException;
        }


        public CertificateManagerException(string msg, java.lang.Exception nestedException)
            : base(msg)
        {
            this.nestedException = nestedException;
        }

        public override void printStackTrace()
        {
            if(nestedException!=null)
                nestedException.printStackTrace();
            base.printStackTrace();
        }

        public override void printStackTrace(java.io.PrintStream ps)
        {
            if(nestedException!=null)
                nestedException.printStackTrace(ps);
            base.printStackTrace(ps);
        }

        public override void printStackTrace(java.io.PrintWriter pw)
        {
            if(nestedException!=null)
                nestedException.printStackTrace(pw);
            base.printStackTrace(pw);
        }
    }
}
