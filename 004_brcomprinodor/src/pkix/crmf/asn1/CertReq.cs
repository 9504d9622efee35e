using br.com.prinodor.math;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.crmf.asn1 {
	/** ASN.1 type CertReq.
	Its definition is:
	<blockquote><pre>CertReq ::= CertRequest
    </pre></blockquote>
	*/
	

	public class CertReq : CertRequest {

		/// <summary>
		/// Same structure as CertRequest; only the visitor overload it dispatches to is different.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(PKIXCRMFVisitor visitor) {
			visitor.visit(this);
		}

		public CertReq() {
		}
	}
}
