/*
 * Models a certificate policy identifier as an object identifier whose constructors each forward
 * to the matching base constructor, adding only a visitor hook.
 */
using br.com.prinodor.asn1;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.imp.asn1 {
	public class CertPolicyId : ASN1ObjectIdentifier {
		public CertPolicyId() {
		}

		public CertPolicyId(int[] oid): base(oid) {
		}

		public CertPolicyId(ASN1ObjectIdentifier prefix, int[] oid): base(prefix, oid) {
		}

		/// <summary>
		/// String forms may raise NumberFormatException when the base parses them.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public CertPolicyId(string oid): base(oid) {
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public CertPolicyId(ASN1ObjectIdentifier prefix, string oid): base(prefix, oid) {
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Implicit88Visitor visitor) {
			// Passing this, typed CertPolicyId, selects the visitor overload for that type.
			visitor.visit(this);
		}
	}
}
