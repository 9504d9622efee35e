/*
 * Represents a UTF8String value whose only addition to the base type is visitor dispatch.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.crmf.asn1 {
	public class Authenticator : ASN1UTF8String {
		public Authenticator()
			: base() {
		}

		public Authenticator(string text)
			: base(text) {
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCRMFVisitor visitor) {
			visitor.visit(this);
		}
	}
}
