/*
 * An exception that carries a message and an optional wrapped exception; both printStackTrace
 * overloads write the wrapped exception's trace before this exception's own trace, to the same
 * stream or writer.
 */
using System;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	/// <summary>
	/// Provider.
	/// </summary>
	public class ChainFactoryException:java.lang.Exception
	{
		/// <summary>
		/// Stays null when built with the message-only constructor, and both printStackTrace
		/// overrides then skip it.
		/// </summary>
		private readonly java.lang.Exception nestedException;
		
		public ChainFactoryException(System.String msg):base(msg)
		{
			nestedException = null;
		}
		
		public ChainFactoryException(System.String msg, java.lang.Exception e):base(msg)
		{
			nestedException = e;
		}
		
		override public void  printStackTrace(PrintStream p)
		{
			if (nestedException != null)
				nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}
		
		override public void  printStackTrace(PrintWriter p)
		{
			if (nestedException != null)
				nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}

	    /// <exception cref="CloneNotSupportedException"/>
	    public override object
	    MemberwiseClone()
	    {
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	    }
	}
}
