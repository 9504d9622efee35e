/*
 * Reports failures of an identity manager; FileIdentityManager, for instance, turns I/O, parse and
 * identity errors into this type. When a cause is wrapped, every printStackTrace overload prints
 * it before this exception's own trace, to the same stream, writer or default output.
 */
namespace br.com.prinodor.sdk.identities.exception
{
    public class IdentityManagerException : java.lang.Exception
    {
        private const long serialVersionUID = 1;
        private java.lang.Exception nestedException;

        public IdentityManagerException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Reuses the cause's message, while the two-argument form keeps its own message along with
        /// the cause.
        /// </summary>
        public IdentityManagerException(java.lang.Exception nestedException)
            : base(nestedException.getMessage())
        {
            this.nestedException = nestedException;
        }


        public IdentityManagerException(string msg, java.lang.Exception nestedException)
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
