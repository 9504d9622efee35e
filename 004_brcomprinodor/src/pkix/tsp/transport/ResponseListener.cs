/*
 * Called with a ResponseEvent when a TSP response arrives; the @ prefix lets the C# keyword event
 * serve as the parameter name.
 */
namespace br.com.prinodor.pkix.tsp.transport
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface ResponseListener
	{
		void responseArrived(ResponseEvent @event);
	}
}
