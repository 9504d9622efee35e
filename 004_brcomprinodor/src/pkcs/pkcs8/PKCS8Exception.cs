/*
 * Reports PKCS#8 failures as a GeneralSecurityException. It optionally carries a nested cause,
 * whose message and class name are appended to its own message and whose stack trace is printed
 * ahead of its own.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkcs.pkcs8
{
	public class PKCS8Exception
		: global::java.security.GeneralSecurityException
	{
		/// <summary>
		/// Cause kept for the stack trace printouts; null when built without one.
		/// </summary>
		private global::java.lang.Exception nestedException;

		public PKCS8Exception()
		{
		}

		/// <summary>
		/// Produces, for example, "Error decoding key (nested: &lt;cause message&gt;
		/// class:&lt;cause class name&gt;)".
		/// </summary>
		public PKCS8Exception(string msg, global::java.lang.Exception nestedException)
			: base(msg + " (nested: " + nestedException.getMessage() + " class:" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(nestedException).getName() + ")") => this.nestedException = nestedException;

		public PKCS8Exception(string msg)
			: base(msg)
		{
		}

		public override void printStackTrace()
		{
			// The cause is printed first, then this exception; the same order holds in every
			// overload.
			if(nestedException != null) nestedException.printStackTrace();
			base.printStackTrace();
		}

		public override void printStackTrace(global::java.io.PrintStream p)
		{
			if(nestedException != null) nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}

		public override void printStackTrace(global::java.io.PrintWriter p)
		{
			if(nestedException != null) nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}
	}
}
