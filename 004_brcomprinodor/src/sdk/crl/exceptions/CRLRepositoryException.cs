/*
 * Defines a security exception for the CRL repository that can wrap a cause. When a cause is
 * present, its stack trace is printed before this exception's own.
 */
using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.sdk.crl.exceptions
{

    public class CRLRepositoryException : java.security.GeneralSecurityException
    {
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Only the constructors taking an exception set this field. With the message-only
        /// constructor it stays null, and no nested trace is printed.
        /// </summary>
        private java.lang.Exception nestedException;

        public CRLRepositoryException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// The message is copied from the wrapped exception's getMessage.
        /// </summary>
        public CRLRepositoryException(java.lang.Exception nestedException)
            : base(nestedException.getMessage())
        {
            this.nestedException = nestedException;
        }

        public CRLRepositoryException(string msg, java.lang.Exception nestedException)
            : base(msg)
        {
            this.nestedException = nestedException;
        }

        /// <summary>
        /// Prints the wrapped trace first, then this exception's own. The PrintStream and
        /// PrintWriter overloads follow the same order on their given stream or writer.
        /// </summary>
        public override void printStackTrace()
        {
            if (nestedException != null)
                nestedException.printStackTrace();
            base.printStackTrace();
        }

        public override void printStackTrace(java.io.PrintStream ps)
        {
            if (nestedException != null)
                nestedException.printStackTrace(ps);
            base.printStackTrace(ps);
        }

        public override void printStackTrace(java.io.PrintWriter pw)
        {
            if (nestedException != null)
                nestedException.printStackTrace(pw);
            base.printStackTrace(pw);
        }

    }

}
