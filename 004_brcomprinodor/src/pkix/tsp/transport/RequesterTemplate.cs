namespace br.com.prinodor.pkix.tsp.transport
{
	/// <summary>Template for a TSP Request through the net.</summary>
	public abstract class RequesterTemplate : TransactionTemplate, Requester
	{
		/// <summary>Main method: Receives a timeStpRequest, sends it, and gets its reply in a timeStpResponse.</summary>
		/// <param name="request">a TSPRequest composed by a timeStpRequest, sent to the TSA.</param>
		/// <returns> TSPResponse composed by a timeStpResponse responsed by the TSA.</returns>
		/// <exception cref="RequestHandlerException">If an I/O or validation related exceptions occur</exception>
		public abstract TSPResponse query(TSPRequest request);
        
		/// <summary>Send a request and receives a response from the net.</summary>
		/// <param name="message">contains the request to be sent by TCP.</param>
		/// <returns> Message containing the response received from the net.</returns>
		/// <exception cref="RequestHandlerException">If an I/O or validation related exceptions occur</exception>
		public ResponseMessage queryOnce(RequestMessage message)
		{
			// Fixed order: prepare, write, validate, read. Validation must come after writing and
			// before reading so a failed response is never parsed.
			try
			{
				prepareWriting();
				writeMessage(message);
				validateReading();
				return (TSPResponse) readMessage();
			}
			catch (TransportIOException e)
			{
				throw new RequestHandlerException(e);
			}
			catch (TSPEncodingException e)
			{
				throw new RequestHandlerException(e);
			}
			catch (TSPDecodingException e)
			{
				throw new RequestHandlerException(e);
			}
			catch (TransportValidatorException e)
			{
				throw new RequestHandlerException(e);
			}
		}
	}
}
