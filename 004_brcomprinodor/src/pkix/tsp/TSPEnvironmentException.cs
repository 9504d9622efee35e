namespace br.com.prinodor.pkix.tsp
{
	
	using System;
	/// <summary> Environment error exception is thrown when there is any environment
	/// condition that prevents the execution of the operation as: lack of an
	/// algorithm or certificate expired. 
	/// The exception has the capacity of making the condition self explanatory with
	/// the use of GeneralSecurityException as a field.
	/// </summary>
    public class TSPEnvironmentException : TSPException
	{
		/// <summary>
		/// Set only by the single-argument constructor. With the message constructor,
		/// getEnvironmentException returns null even when the cause is a GeneralSecurityException.
		/// </summary>
		private java.security.GeneralSecurityException cause;
		
		/// <summary> Constructs an EnvironmentException with the
		/// specified cause.
		/// 
		/// </summary>
		/// <param name="cause">
		/// the cause of the message.
		/// </param>
		public TSPEnvironmentException(java.security.GeneralSecurityException cause):base(cause)
		{
			this.cause = cause;
		}
		/// <summary> Constructs an EnvironmentException with the
		/// specified cause and message.
		/// 
		/// </summary>
		/// <param name="message">
		/// the message describing the cause of the error.
		/// </param>
		/// <param name="cause">
		/// the cause of the message.
		/// </param>
		public TSPEnvironmentException(java.lang.Throwable cause, System.String message):base(message, cause)
		{
		}
		
		/// <summary>
		/// Returns null for instances built with the message and cause constructor.
		/// </summary>
		public virtual java.security.GeneralSecurityException getEnvironmentException()
		{
			return cause;
		}
	}
}
