/*
 * Wraps a parsing failure while keeping the exception that caused it. Each printStackTrace
 * overload prints this exception's trace and then the nested exception's trace, to the same
 * destination.
 */
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public class QueryConstraintChainParserException : java.lang.Exception
	{
		private java.lang.Exception nestedException;

		public QueryConstraintChainParserException(string msg, java.lang.Exception e) : base
			(msg)
		{
			nestedException = e;
		}

		public override void printStackTrace()
		{
			base.printStackTrace();
			nestedException.printStackTrace();
		}

		public override void printStackTrace(java.io.PrintStream p)
		{
			base.printStackTrace(p);
			nestedException.printStackTrace(p);
		}

		public override void printStackTrace(java.io.PrintWriter p)
		{
			base.printStackTrace(p);
			nestedException.printStackTrace(p);
		}
	}
}
