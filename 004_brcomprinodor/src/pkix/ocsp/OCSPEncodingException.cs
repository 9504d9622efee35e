/*
 * Exception for failures while encoding or decoding OCSP data. It keeps an optional cause in its
 * own field and prints that cause after its own stack trace.
 */
using Throwable = java.lang.Throwable;
using PrintStream = java.io.PrintStream;
using PrintWriter = java.io.PrintWriter;

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPEncodingException : java.lang.Exception
    {
        private const long serialVersionUID = 407975313817483189L;

        private Throwable nestedException;

        public OCSPEncodingException(string message, Throwable encodingException)
            : base(message)
        {
            // The cause goes through the overridden initCause, so it is stored in nestedException.
            initCause(encodingException);
        }

        public OCSPEncodingException(string message)
            : base(message)
        {
        }

        public override void initCause(Throwable cause)
        {
            this.nestedException = cause;
        }

        public override void printStackTrace(PrintStream s)
        {
            // Locks the stream so the two traces and the separator line are written together.
            lock (s)
            {
                base.printStackTrace(s);
                s.println("\tat");
                // With no cause, only the exception's own trace and the separator line are
                // printed.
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
