/*
 * An ASN.1 NULL value with no content of its own, typed so that accept can dispatch a
 * PKIXCMPVisitor to it.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{//---------------------ImplicitConfirmValue-----------------

	public class ImplicitConfirmValue : br.com.prinodor.asn1.ASN1Null
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public ImplicitConfirmValue()
		{
		}
	}
}
