/*
 * Transport exception subtype with constructors for no detail, for a message or for a cause, each
 * passed on to TransportException.
 */
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TransportValidatorException : br.com.prinodor.pkix.tsp.transport.TransportException
	{
		public TransportValidatorException() : base()
		{
		}

		public TransportValidatorException(string message) : base(message)
		{
		}

		public TransportValidatorException(java.lang.Throwable cause) : base(cause)
		{
		}
	}
}
