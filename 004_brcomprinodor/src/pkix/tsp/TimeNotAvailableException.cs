/*
 * Declares another TSPException subtype whose constructors only forward their arguments to the
 * base class and add no fields or behavior.
 */
namespace br.com.prinodor.pkix.tsp
{
	
	
	public class TimeNotAvailableException:TSPException
	{
		public TimeNotAvailableException():base()
		{
		}
		public TimeNotAvailableException(System.String message):base(message)
		{
		}
		public TimeNotAvailableException(java.lang.Throwable cause):base(cause)
		{
		}
		public TimeNotAvailableException(System.String message, java.lang.Throwable cause):base(message, cause)
		{
		}
	}
}
