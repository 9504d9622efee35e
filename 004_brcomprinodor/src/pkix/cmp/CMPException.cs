/*
 * Exception type for CMP handling that can wrap a lower-level Throwable and keep it next to its
 * own message. The two-argument constructor folds the nested message into its own. The
 * printStackTrace overrides print the nested trace first and this exception's trace after it.
 */
using java.io;
using java.lang;

namespace br.com.prinodor.pkix.cmp {
    public class CMPException : Exception {
        private Throwable nestedException;

        public CMPException(string msg) : base(msg)
        {
            nestedException = (Throwable) null;
        }

        /// <summary>
        /// Builds the message as msg followed by the nested message in parentheses, with no space
        /// between them: "decode failed" and "bad tag" give "decode failed(bad tag)".
        /// </summary>
        public CMPException(string msg, Throwable nestedException) : base(new StringBuffer().append(new StringBuffer()
                                                                                                     .append(new
                                                                                                         StringBuffer()
                                                                                                         .append(msg)
                                                                                                         .append("(")
                                                                                                         .ToString())
                                                                                                     .append(nestedException
                                                                                                         .getMessage())
                                                                                                     .ToString())
                                                                                           .append(")").ToString())
        {
            this.nestedException = nestedException;
        }

        /// <summary>
        /// Takes the nested exception's message unchanged as this exception's message.
        /// </summary>
        public CMPException(Throwable nestedException) : base(nestedException.getMessage())
        {
            this.nestedException = nestedException;
        }

        public virtual Throwable getNestedException()
        {
            return nestedException;
        }

        /// <summary>
        /// Prints the wrapped exception's trace before this one's, so the output for a wrapped
        /// failure shows the cause first. With no nested exception, only this trace is printed.
        /// </summary>
        public override void printStackTrace(PrintStream ps)
        {
            if ((object) nestedException != null)
                nestedException.printStackTrace(ps);
            base.printStackTrace(ps);
        }

        /// <summary>
        /// Same order as the PrintStream overload, but for writers.
        /// </summary>
        public override void printStackTrace(PrintWriter pw)
        {
            if ((object) nestedException != null)
                nestedException.printStackTrace(pw);
            base.printStackTrace(pw);
        }
    }
}
