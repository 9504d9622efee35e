/*
 * Signals failures in signature strategy creation and can carry a nested cause. Its stack trace
 * output prints that cause's trace first, then its own.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	public class SignatureStrategyFactoryException:java.lang.Exception
	{
		private readonly java.lang.Exception nestedException;
        /// constructs the exception
		public SignatureStrategyFactoryException(System.String msg):base(msg)
		{
			// With no cause, both print overrides behave like the base versions.
			nestedException = null;
		}
        /// constructs the exception on the given message and exception
		public SignatureStrategyFactoryException(System.String msg, java.lang.Exception e):base(msg)
		{
			nestedException = e;
		}

		public override void  printStackTrace(java.io.PrintStream p)
		{
			if (nestedException != null)
				nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}

		public override void  printStackTrace(java.io.PrintWriter p)
		{
			if (nestedException != null)
				nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}
	}
}
