/*
 * Exception for failures in the consumer chain. The two-argument form keeps the cause and appends
 * its message, so "x" with a cause saying "y" gives "x (nested message: y)". Both printStackTrace
 * overloads print the cause's trace before this one's.
 */
using System;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	
	public class DataConsumerException:java.lang.Exception
	{
		private java.lang.Exception nestedException;
		
		public DataConsumerException(System.String msg):base(msg)
		{
		}
		
		public DataConsumerException(System.String msg, java.lang.Exception e):base(msg + " (nested message: " + e.getMessage() + ")")
		{
			nestedException = e;
		}

        public override void printStackTrace(java.io.PrintStream p)
        {
            if (nestedException != null)
                nestedException.printStackTrace(p);
            base.printStackTrace(p);
        }

        public override void printStackTrace(java.io.PrintWriter p)
        {
            if (nestedException != null)
                nestedException.printStackTrace(p);
            base.printStackTrace(p);
        }
    }
}
