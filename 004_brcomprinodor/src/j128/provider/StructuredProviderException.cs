/*
 * Checked exception that can carry a nested exception. The nested message is appended to its own
 * message, and printing the stack trace prints the nested trace first, then this one.
 */
using System;

namespace br.com.prinodor.j128.provider
{
	public class StructuredProviderException : java.lang.Exception
	{
		public StructuredProviderException(string msg)
			: base(msg)
		{
			this.nestedException = null;
		}

		/// <summary>
		/// nestedException must not be null here, because its message is read while the text is
		/// built.
		/// </summary>
		public StructuredProviderException(string msg, java.lang.Exception nestedException)
			: base(msg + " (nested message:" + nestedException.getMessage() + ")")
		{
			this.nestedException = nestedException;
		}

		public override void printStackTrace(java.io.PrintStream p)
		{
			if (nestedException != null)
			{
				nestedException.printStackTrace(p);
			}
			base.printStackTrace(p);
		}

		public override void printStackTrace(java.io.PrintWriter p)
		{
			if (nestedException != null)
			{
				nestedException.printStackTrace(p);
			}
			base.printStackTrace(p);
		}

		private readonly java.lang.Exception nestedException;
	}
}
