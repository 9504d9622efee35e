namespace br.com.prinodor.j128.pbe
{
	using System;
	
	/// <summary>
	/// Checked exception for scheme and cipher construction. It keeps an optional nested cause and
	/// prints that cause first.
	/// </summary>
	public class PBEException:java.lang.Exception
	{
		public PBEException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// The text of the nested exception is added to the message, so it shows up even where only
		/// the message is logged.
		/// </summary>
		public PBEException(System.String msg, java.lang.Exception nestedException):base(msg + " (nested message:" + nestedException + ")")
		{
			this.nestedException = nestedException;
		}
		
		/// <summary> This is overriden to force the stack trace be printed for
		/// the nested exception first and then for this exception.
		/// </summary>
		public override void  printStackTrace(java.io.PrintStream p)
		{
			// The nested trace is printed before this exception's own trace.
			if (nestedException != null)
			{
				p.println("nested exception:");
                nestedException.printStackTrace(p);
			}
			base.printStackTrace(p);
		}
		
        /// <summary> This is overriden to force the stack trace be printed for
        /// the nested exception first and then for this exception.
        /// </summary>
        public override void printStackTrace(java.io.PrintWriter p)
		{
			if (nestedException != null)
			{
				p.println("nested exception:");
                nestedException.printStackTrace(p);
			}
			base.printStackTrace(p);
		}
		
        /// <summary>
        /// Print the stack trace for this exception and the nested exception
        /// to standard err.
        /// </summary>
		public override void printStackTrace()
		{
			// Goes through the PrintStream overload, so the nested trace also comes first here.
			printStackTrace(java.lang.System.err);
		}
		
		/// <summary> The nested exception or null if there isn't one.</summary>
		private java.lang.Exception nestedException;
	}
}
