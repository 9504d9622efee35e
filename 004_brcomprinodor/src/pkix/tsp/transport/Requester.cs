namespace br.com.prinodor.pkix.tsp.transport
{
	/// <summary>
	/// A way of carrying a timestamp request to the TSA and its reply back; RequesterFactory
	/// registers them by name.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface Requester
	{
	}
}
