using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cms.asn1 {

	/** ASN.1 type SigningTime.
	Its definition is:
	<blockquote><pre>SigningTime ::= Time
    </pre></blockquote>
	*/
	public class SigningTime : Time {
		/// <summary>
		/// Same encoding as Time; it differs only so that visitors can tell it apart.
		/// </summary>
		public SigningTime() {
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}
	}
}
