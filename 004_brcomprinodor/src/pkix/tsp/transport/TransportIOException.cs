/*
 * Transport exception that wraps an underlying I/O failure as its cause.
 */
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TransportIOException : br.com.prinodor.pkix.tsp.transport.TransportException
	{
		public TransportIOException(java.lang.Throwable cause) : base(cause)
		{
		}
	}
}
