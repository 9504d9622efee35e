/*
 * Exception thrown by TcpMessage.getInstance and the decodeValue methods when a frame's length,
 * flag or value is not accepted.
 */
using System;
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpMessageException : java.lang.Exception
	{
		public TcpMessageException() : base()
		{
		}

		public TcpMessageException(java.lang.Exception cause) : base()
		{
		}

		public TcpMessageException(string message, java.lang.Exception cause) : base(message)
		{
		}

		public TcpMessageException(string message) : base(message)
		{
		}
    }
}
