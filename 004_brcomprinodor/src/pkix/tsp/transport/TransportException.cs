/*
 * Declares a TSPException subclass whose four constructors pass their message and cause unchanged
 * to the matching base constructors.
 */
using System;
using java.lang;


namespace br.com.prinodor.pkix.tsp.transport
{
    
	public class TransportException : TSPException
	{
		public TransportException() : base()
		{
		}
		
		public TransportException(System.String message) : base(message)
		{
		}
		
		/// <summary>
		/// The cause is a java.lang Throwable, not a System.Exception.
		/// </summary>
		public TransportException(System.String message, Throwable cause) : base(message, cause)
		{
		}
		
		public TransportException(Throwable cause) : base(cause)
		{
		}
	}
}
