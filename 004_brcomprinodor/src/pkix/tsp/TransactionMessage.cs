/*
 * A TSP message that encodes itself to an sbyte array, or throws TSPEncodingException.
 */
namespace br.com.prinodor.pkix.tsp
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface TransactionMessage
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPEncodingException;")]
		sbyte[] getEncoded();
	}
}
