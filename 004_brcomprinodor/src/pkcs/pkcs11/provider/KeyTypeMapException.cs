/*
 * Checked exception raised when KeyTypeMap has no entry for a code or name. It can hold a nested
 * exception whose stack trace is printed ahead of its own.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	
	public class KeyTypeMapException : java.lang.Exception
	{
		private readonly java.lang.Exception nestedException;

		public KeyTypeMapException(System.String msg):base(msg)
		{
			this.nestedException = null;
		}

		public KeyTypeMapException(System.String msg, java.lang.Exception e):base(msg)
		{
			this.nestedException = e;
		}

		/// <summary>
		/// Both overloads print the nested trace first, and only when one was given, followed by
		/// this exception's trace on the same output.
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
