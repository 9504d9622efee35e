namespace br.com.prinodor.pkix.tsp
{
	/// <summary>
	/// Timestamp protocol message received from the TSA.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/TransactionMessage;")]
	public interface ResponseMessage : TransactionMessage
	{
	}
}
