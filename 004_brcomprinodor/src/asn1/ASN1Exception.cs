/*
 * Represents an ASN.1 error that can wrap a cause. The cause's message is appended in parentheses,
 * and both printStackTrace overloads print the cause's trace after this one.
 */
namespace br.com.prinodor.asn1 {
    using java.io;
    
    public class ASN1Exception : java.lang.Exception {
        private readonly java.lang.Exception nestedException;
        public ASN1Exception(string msg)
            : base(msg)
        {
            j128.License.checkJ128ASN1License();
            nestedException = null;
        }
        /// <summary>
        /// Example: msg "bad length" with a cause whose message is "EOF" gives "bad length (EOF)".
        /// The cause must not be null, because its getMessage is called while the message is built.
        /// </summary>
        public ASN1Exception(string msg, java.lang.Exception nestedException)
            : base(msg + " (" + nestedException.getMessage() + ")")
        {
            j128.License.checkJ128ASN1License();
            this.nestedException = nestedException;
        }
        public override void printStackTrace(PrintStream p)
        {
            base.printStackTrace(p);
            // This is null only after the one-argument constructor, which skips the nested
            // section.
            if ((object)nestedException != null) {
                p.println("Nested exception: ");
                nestedException.printStackTrace(p);
            }
        }
        public override void printStackTrace(PrintWriter p)
        {
            base.printStackTrace(p);
            if ((object)nestedException != null) {
                p.println("Nested exception: ");
                nestedException.printStackTrace(p);
            }
        }
    }
}
