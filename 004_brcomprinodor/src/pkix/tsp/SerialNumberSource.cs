/*
 * Hands out serial numbers through nextSerialNumber, with commit and rollback alongside it; each
 * of the three is declared to throw SerialNumberSourceException.
 */
namespace br.com.prinodor.pkix.tsp
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface SerialNumberSource
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/SerialNumberSourceException;")]
		br.com.prinodor.math.BigInteger nextSerialNumber();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/SerialNumberSourceException;")]
		void  commit();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/SerialNumberSourceException;")]
		void  rollback();
	}
}
