/*
 * Checked exception for failures around the key wrap strategy factory, optionally carrying a
 * nested cause. Its stack trace output begins with the nested trace when there is one.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	
	public class KeyWrapStrategyFactoryException : java.lang.Exception
	{
		private readonly java.lang.Exception nestedException;

		public KeyWrapStrategyFactoryException(System.String msg):base(msg)
		{
			this.nestedException = null;
		}

		public KeyWrapStrategyFactoryException(System.String msg, java.lang.Exception e):base(msg)
		{
			this.nestedException = e;
		}

		/// <summary>
		/// Both overloads print the nested exception's trace only when it is set, then this
		/// exception's trace on the same stream or writer.
		/// </summary>
		public override void printStackTrace(PrintStream p)
		{
			if (this.nestedException != null)
				this.nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}

		public override void printStackTrace(PrintWriter p)
		{
			if (this.nestedException != null)
				this.nestedException.printStackTrace(p);
			base.printStackTrace(p);
		}

		[JavaFlags(0x408004)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
