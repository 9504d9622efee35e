/*
 * Connection-attempt failure that can carry a nested exception, whose message is appended and
 * whose stack trace is printed ahead of its own.
 */
using System;

namespace br.com.prinodor.queue.tools
{
	
	public class PacketStreamFactoryException : java.lang.Exception
	{
		private java.lang.Exception nestedException;

        public PacketStreamFactoryException(System.String msg) : base(msg)
        {
        }

        /// <summary>
        /// nestedException must not be null, since its message is read; msg "x" with nested message
        /// "y" gives "x (y)".
        /// </summary>
        public PacketStreamFactoryException(System.String msg, java.lang.Exception nestedException) 
            : base(msg + " (" + nestedException.getMessage() + ")")
        {

            this.nestedException = nestedException;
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
