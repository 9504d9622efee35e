/*
 * Marks a CRL as a CMP value. All of its certificate-list encoding is inherited unchanged, and
 * accept dispatches a PKIXCMPVisitor to it.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{//--------------------------CurrentCRLValue----------------------------

	public class CurrentCRLValue : br.com.prinodor.pkix.x509.exp.asn1.CertificateList
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public CurrentCRLValue()
		{
		}
	}
}
