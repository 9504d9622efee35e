/*
 * Declares a distinct TSPException subtype, so callers can catch it apart from other TSPException
 * failures.
 */
namespace br.com.prinodor.pkix.tsp
{
	
	
	public class SerialNumberSourceException:TSPException
	{
		public SerialNumberSourceException():base()
		{
		}
		public SerialNumberSourceException(System.String message):base(message)
		{
		}
		public SerialNumberSourceException(java.lang.Throwable cause):base(cause)
		{
		}
		/// <summary>
		/// Passes the message and the cause unchanged to the base constructor.
		/// </summary>
		public SerialNumberSourceException(System.String message, java.lang.Throwable cause):base(message, cause)
		{
		}
	}
}
