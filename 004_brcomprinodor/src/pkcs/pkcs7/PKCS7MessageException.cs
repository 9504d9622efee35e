/*
 * Security exception for PKCS#7 message errors that can keep the exception it wraps and prints
 * that inner trace before its own.
 */
using System;
using com.ms.vjsharp.cor;


namespace br.com.prinodor.pkcs.pkcs7
{
	public class PKCS7MessageException : java.security.GeneralSecurityException
	{
		/// <summary>
		/// Stays null with the no-argument and message-only constructors, so printStackTrace then
		/// prints only this exception.
		/// </summary>
		private java.lang.Exception nestedException = null;
		
		public PKCS7MessageException() : base()
		{
		}
		
		public PKCS7MessageException(java.lang.Exception nestedException) : base()
		{
			this.nestedException = nestedException;
		}
		
		public PKCS7MessageException(System.String msg, java.lang.Exception nestedException) : base(msg)
		{
			this.nestedException = nestedException;
		}
		
		public PKCS7MessageException(System.String msg) : base(msg)
		{
		}
		
		/// <summary>
		/// Nested trace first, then this one, so the root cause appears above the wrapper.
		/// </summary>
		public override void  printStackTrace()
		{
			if (nestedException != null)
				((java.lang.Throwable) nestedException).printStackTrace();
			base.printStackTrace();
		}
		
		public override void  printStackTrace(java.io.PrintStream ps)
		{
			if (nestedException != null)
				((java.lang.Throwable) nestedException).printStackTrace(ps);
			base.printStackTrace(ps);
		}
		
		public override void  printStackTrace(java.io.PrintWriter pw)
		{
			if (nestedException != null)
				((java.lang.Throwable) nestedException).printStackTrace(pw);
			base.printStackTrace(pw);
		}
	}
}
