namespace br.com.prinodor.pkix.ocsp
{
    /// <summary>
    /// Thrown to indicate that a response uses a type that has no associated handler.
    /// </summary>
    public class UnknownResponseTypeException : OCSPException
    {
        private const long serialVersionUID = -1843009838464576550L;

        public UnknownResponseTypeException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the original failure as the cause, alongside the message about the unhandled
        /// response type.
        /// </summary>
        public UnknownResponseTypeException(string message, java.lang.Throwable nestedException) : base(message, nestedException)
        {
        }
    }
}
