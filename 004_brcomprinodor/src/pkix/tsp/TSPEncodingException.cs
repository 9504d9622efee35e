namespace br.com.prinodor.pkix.tsp
{
	
	using System;
	
	/// <summary>
	/// Thrown when a time-stamp structure cannot be encoded. The message is optional and the cause
	/// is always kept.
	/// </summary>
	public class TSPEncodingException:TSPException
	{
		/// <summary> Constructs an TSPEncodingException with the
		/// specified cause.
		/// 
		/// </summary>
		/// <param name="cause">
		/// the cause of the message.
		/// </param>
		public TSPEncodingException(java.lang.Exception cause):base(cause)
		{
		}
		
		/// <summary> Constructs an TSPEncodingException with the
		/// specified cause and message.
		/// 
		/// </summary>
		/// <param name="message">
		/// the message describing the cause of the error.
		/// </param>
		/// <param name="cause">
		/// the cause of the message.
		/// </param>
		public TSPEncodingException(java.lang.Exception cause, System.String message):base(message, cause)
		{
		}
	}
}
