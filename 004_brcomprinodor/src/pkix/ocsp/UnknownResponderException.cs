namespace br.com.prinodor.pkix.ocsp
{
    /// <summary>
    /// Thrown to indicate that a OCSP responder cannot obtained from the client
    /// properties.
    /// </summary>
    public class UnknownResponderException : OCSPException
    {
        private const long serialVersionUID = 6503335483357619806L;

        public UnknownResponderException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the underlying failure attached, so callers can see why no responder could be
        /// obtained.
        /// </summary>
        public UnknownResponderException(string message, java.lang.Throwable nestedException) : base(message, nestedException)
        {
        }
    }
}
