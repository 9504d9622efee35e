using System;
namespace br.com.prinodor.pkix.x509
{
	
	using StringBuffer = java.lang.StringBuffer;
	using Exception = java.lang.Exception;

    /// <summary>
    /// This exception indicates that an X509 exception occurred. This exception can take into account
    /// nested excepetions.
    /// </summary>
    public class X509Exception : java.security.GeneralSecurityException
	{
		/// <summary>
		/// This holds the cause for printing. It is separate from any cause the base exception may
		/// keep.
		/// </summary>
		private java.lang.Exception nestedException;
		
		/// <summary>
		/// Class constructor. Constructs an X509Exception with the specified message.
		/// </summary>
		/// <param name="msg">The message describing the error condition.
		/// </param>
		public X509Exception(System.String msg):base(msg)
		{
		}
		
		/// <summary> Class constructor. Constructs an X509Exception with the message of
		/// a nested Exception, and containing that nested Exception.
		/// 
		/// </summary>
		/// <param name="nestedException">The Exception that actually caused the exception being constructed.
		/// </param>
		public X509Exception(java.lang.Exception nestedException):base(nestedException.getMessage())
		{
			// The message is copied from the cause, and the cause must be non-null.
			this.nestedException = nestedException;
		}
		
		/// <summary>
		/// Class constructor. Constructs an X509Exception with the specified message,
		/// and containing a nested Exception.
		/// </summary>
		/// <param name="msg">The message describing the error condition.
		/// </param>
		/// <param name="nestedException">The Exception that actually caused the exception being constructed.
		/// </param>
		public X509Exception(System.String msg, java.lang.Exception nestedException):base(msg)
		{
			this.nestedException = nestedException;
		}

	    /// <summary>
		/// Prints the stack trace of this exception and its nested exception
		/// </summary>
	    public override void  printStackTrace() 
		{
			// The cause's trace is printed first, then this exception's trace, so the root cause
			// appears at the top.
			if (nestedException != null) 
				nestedException.printStackTrace();
		    base.printStackTrace();
		}
		/// <summary>
		/// Prints the stack trace of this exception and its nested exception
		/// to a PrintStream object
		/// </summary>
		public override void printStackTrace(java.io.PrintStream ps) {
			// Same order as the parameterless overload, the nested trace first and then this one,
			// both to the given stream.
			if (nestedException != null)
				nestedException.printStackTrace(ps);
			base.printStackTrace(ps);
		}

	    /// <summary>
		/// Prints the stack trace of this exception and its nested exception
		/// to a PrintWriter object
		/// </summary>
        public override void printStackTrace(java.io.PrintWriter pw) 
		{
			// Same order as the other overloads, written to the given writer.
			if (nestedException != null) 
				nestedException.printStackTrace(pw);
			base.printStackTrace(pw);
		}

	}
}
