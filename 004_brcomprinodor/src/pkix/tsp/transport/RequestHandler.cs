/*
 * Turns a TSP request into a TSP response, with RequestHandlerException as its declared failure.
 */
namespace br.com.prinodor.pkix.tsp.transport
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface RequestHandler
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/transport/RequestHandlerException;")]
		TSPResponse query(TSPRequest request);
	}
}
