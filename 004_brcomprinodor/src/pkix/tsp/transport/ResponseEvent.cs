using System;

namespace br.com.prinodor.pkix.tsp.transport
{
	/// <summary>Represents a FTS event returning a TSP Response.</summary>
	public class ResponseEvent : java.util.EventObject
	{

		/// <summary>
		/// At most one of response and exception is set, depending on which constructor was used.
		/// </summary>
		private TSPResponse response = null;
		private RequestHandlerException exception = null;

		public ResponseEvent(System.Object source) : base(source)
		{
		}
        
		public ResponseEvent(System.Object source, TSPResponse response) : this(source)
		{
			this.response = response;
		}
        
		public ResponseEvent(System.Object source, RequestHandlerException exception) : this(source)
		{
			this.exception = exception;
		}
        
		/// <summary>gets it response</summary>
		/// <exception cref="RequestHandlerException">if an exception was received while trying to reach the server</exception>
		public virtual TSPResponse getResponse()
		{
			// A stored failure is rethrown to the caller here instead of a null response being
			// returned.
			if (exception != null)
				throw exception;
			return response;
		}
	}
}
