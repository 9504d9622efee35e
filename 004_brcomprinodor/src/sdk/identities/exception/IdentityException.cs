/*
 * Signals that an identity could not be built or decoded, optionally wrapping the exception that
 * caused it. When a cause is wrapped, each printStackTrace overload prints the cause's trace first
 * and then this exception's own, to the same target.
 */
namespace br.com.prinodor.sdk.identities.exception
{
    public class IdentityException : java.lang.Exception
    {
        private const long serialVersionUID = 1;
        private java.lang.Exception nestedException;

        public IdentityException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Takes its message from the wrapped exception.
        /// </summary>
        public IdentityException(java.lang.Exception nestedException)
            : base(nestedException.getMessage())
        {
            this.nestedException = nestedException;
        }


        public IdentityException(string msg, java.lang.Exception nestedException)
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
