/*
 * Checked exception that a PolicyTreeVisitor's visit may throw during acceptDepthFirst. The
 * visitors in this package catch it in their entry methods and log it. It can wrap a cause whose
 * stack trace is printed first.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	public class PolicyTreeVisitorException:java.lang.Exception
	{
		/// <summary>
		/// Null unless the two-argument constructor was used.
		/// </summary>
		private java.lang.Exception nestedException;
		
		public PolicyTreeVisitorException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// Message is "msg (cause message)", for example "visit failed (null node)".
		/// </summary>
		public PolicyTreeVisitorException(System.String msg, java.lang.Exception e):base(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(msg).Append(" (").ToString()).Append(((Throwable) e).getMessage()).ToString()).Append(")").ToString())
		{
			this.nestedException = e;
		}
		
		/// <summary>
		/// Cause's trace first, then this exception's own, to the same stream.
		/// </summary>
		public override void  printStackTrace(PrintStream p)
		{
			if ((System.Object) nestedException != null)
				((Throwable) nestedException).printStackTrace(p);
			base.printStackTrace(p);
		}
		
		public override void  printStackTrace(PrintWriter p)
		{
			if ((System.Object) nestedException != null)
				((Throwable) nestedException).printStackTrace(p);
			base.printStackTrace(p);
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}
	}
}
