using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.ess
{
	using GeneralSecurityException = java.security.GeneralSecurityException;
	
	/// <summary> This exception is the base that is extended by all ESS-related exception.
	/// Please check the methods of the GeneralSecurityException class for
	/// details about the usable constructors.
	/// 
	/// 
	/// </summary>
	public class ESSException : GeneralSecurityException
	{
		/// <summary> Constructs a new exception without specifying
		/// details about the current exception.
		/// </summary>
		public ESSException() : base()
		{
		}
		
		/// <summary> Constructs a new exception specifying a detail message.
		/// </summary>
		/// <param name="message">the detail message
		/// </param>
		public ESSException(System.String message) : base(message)
		{
		}
		
		/// <summary> Constructs a new exception specifying a detail message
		/// and a cause.
		/// </summary>
		/// <param name="message">the detail message
		/// </param>
		/// <param name="cause">the cause of the exception
		/// </param>
		public ESSException(System.String message, java.lang.Throwable cause) : base(message)
		{
			// The cause is attached after the message constructor because the base constructor
			// used here takes only a message.
			base.initCause(cause);
		}
		
		/// <summary> Constructs a new exception specifying a cause.
		/// </summary>
		/// <param name="cause">the cause of the exception
		/// </param>
		public ESSException(java.lang.Throwable cause)
		{
			// Uses the no-message base constructor, then attaches the cause, so the message is
			// left to the base class.
			base.initCause(cause);
		}
	}
}
