namespace br.com.prinodor.pkix.tsp.transport
{
    /// <summary>
    /// Thrown to indicate an error occurred while trying to connect to an TSA through a
    /// <seealso cref="TransportClient"/>.
    /// </summary>
    public class RequestHandlerException : TransportException
    {
        /// <summary>
        /// Neither message nor cause is given, so both stay at TransportException's defaults.
        /// </summary>
        public RequestHandlerException() : base()
        {
        }

        public RequestHandlerException(string message) : base(message)
        {
        }

        public RequestHandlerException(string message, java.lang.Throwable cause) : base(message, cause)
        {
        }

        /// <summary>
        /// Cause-only form: any message is left to TransportException to supply.
        /// </summary>
        public RequestHandlerException(java.lang.Throwable cause) : base(cause)
        {
        }
    }
}
