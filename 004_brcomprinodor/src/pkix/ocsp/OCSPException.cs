/*
 * General OCSP failure exception that stores an optional cause in its own field and appends that
 * cause's stack trace to its own when printed.
 */
using Throwable = java.lang.Throwable;
using PrintStream = java.io.PrintStream;
using PrintWriter = java.io.PrintWriter;

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPException : java.lang.Exception
    {
        private const long serialVersionUID = -5187519543339624900L;

        /// <summary>
        /// Set only through initCause, which the two-argument constructor calls.
        /// </summary>
        private Throwable nestedException;

        public OCSPException(string message)
            : base(message)
        {
        }

        public OCSPException(string message, Throwable nestedException)
            : base(message)
        {
            initCause(nestedException);
        }

        public override void initCause(Throwable cause)
        {
            this.nestedException = cause;
        }

        public override void printStackTrace(PrintStream s)
        {
            // Holding the stream's lock keeps other writers from interleaving between this trace,
            // the separator and the cause's trace.
            lock (s)
            {
                base.printStackTrace(s);
                s.println("\tat");
                if (nestedException != null)
                    nestedException.printStackTrace(s);
            }
        }

        public override void printStackTrace(PrintWriter s)
        {
            lock (s)
            {
                base.printStackTrace(s);
                s.println("\tat");
                if (nestedException != null)
                    nestedException.printStackTrace(s);
            }
        }

    }
}
