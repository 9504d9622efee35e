/*
 * A checked exception for visitor failures that can carry another exception as its cause. Each
 * printStackTrace overload prints this exception's trace and then the nested one's, to the same
 * destination.
 */
using java.lang;
using java.io;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class VisitorException : java.lang.Exception {
		/// <summary>
		/// Null when built with the message-only constructor; the print methods then print only
		/// this trace.
		/// </summary>
		private Exception nestedException;
		
		public VisitorException(System.String msg) : base(msg) {
			License.checkJ128ASN1License();
			nestedException = null;
		}
		
		public VisitorException(System.String msg, Exception nestedException) : base(msg) {
			License.checkJ128ASN1License();
			this.nestedException = nestedException;
		}
		
		public virtual Exception getNestedException() {
			return nestedException;
		}
		
		public override void printStackTrace() {
			base.printStackTrace();
			if (nestedException != null) nestedException.printStackTrace();
		}
		
		public override void printStackTrace(PrintWriter pw) {
			base.printStackTrace(pw);
			if (nestedException != null) nestedException.printStackTrace(pw);
		}
		
		public override void printStackTrace(PrintStream ps) {
			base.printStackTrace(ps);
			if (nestedException != null) nestedException.printStackTrace(ps);
		}
	}
}
