using System;

namespace br.com.prinodor.pkix.crmf {
	/// This class represents exceptions which occur in work with CRMF messages.
	public class CRMFException : java.lang.Exception {
		/// <summary>
		/// The nested exception is kept here because the base class does not chain it; it is null
		/// when none was given.
		/// </summary>
		private java.lang.Exception nestedException;
		
		/// Constructs a new CRMFException with <CODE>null</CODE> as its error detail message.
		public CRMFException() { }
		
		/// Constructs a new CRMFException with the specified nested exception. 
		public CRMFException(java.lang.Exception nestedException) {
			this.nestedException = nestedException;
		}
		
		/// Constructs a new CRMFException with the specified message and nested Exception.
		public CRMFException(string msg, java.lang.Exception nestedException) : base(msg) {
			this.nestedException = nestedException;
		}
		
		/// Constructs a new CRMFException with the specified message.
		public CRMFException(string msg) : base(msg) { }
		
		/// <summary>
		/// The cause's trace is printed first, then this exception's own.
		/// </summary>
		public override void printStackTrace() {
			if( nestedException != null ) {
				nestedException.printStackTrace();
				base.printStackTrace();
			} else
				base.printStackTrace();
		}
		
		public override void printStackTrace(java.io.PrintStream p) {
			if( nestedException != null ) {
				nestedException.printStackTrace(p);
				base.printStackTrace(p);
			} else
				base.printStackTrace(p);
		}
		
		/// <summary>
		/// This override is spelt with a capital P, unlike the other two overloads.
		/// </summary>
		public override void printStackTrace(java.io.PrintWriter p) {
			if( nestedException != null ) {
				nestedException.printStackTrace(p);
				base.printStackTrace(p);
			} else
				base.printStackTrace(p);
		}
	}
}
