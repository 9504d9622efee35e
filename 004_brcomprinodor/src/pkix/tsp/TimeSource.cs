/*
 * Supplies a date as a java.util.Date, or throws TimeNotAvailableException.
 */
namespace br.com.prinodor.pkix.tsp
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface TimeSource
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TimeNotAvailableException;")]
		java.util.Date getDate();
	}
}
