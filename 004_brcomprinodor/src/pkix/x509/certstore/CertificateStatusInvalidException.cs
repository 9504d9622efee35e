/*
 * Validator exception that keeps the status failure it wraps and folds that failure's message into
 * its own.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	public class CertificateStatusInvalidException:ValidatorException{
		
		private readonly br.com.prinodor.pkix.x509.certstore.CertificateStatusException statusException;
		
		/// <summary>
		/// The message reads msg followed by the cause's message in parentheses, for example
		/// Certificate status validation failed (revoked) for a cause whose message is revoked. The
		/// cause must not be null here, because its message is read.
		/// </summary>
		public CertificateStatusInvalidException(System.String msg, br.com.prinodor.pkix.x509.certstore.CertificateStatusException statusException):base(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(msg).append(" (").ToString()).append(((java.lang.Throwable) statusException).getMessage()).ToString()).append(")").ToString())
		{
			this.statusException = statusException;
		}
		
		/// <summary>
		/// Prints the wrapped failure's trace first, then this exception's own trace.
		/// </summary>
		public override void  printStackTrace(java.io.PrintStream p)
		{
			if (statusException != null)
				((java.lang.Throwable) statusException).printStackTrace(p);
			base.printStackTrace(p);
		}
		
		public override void  printStackTrace(java.io.PrintWriter p)
		{
			if (statusException != null)
				((java.lang.Throwable) statusException).printStackTrace(p);
			base.printStackTrace(p);
		}
	}
}
