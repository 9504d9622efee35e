/*
 * An AlgorithmIdentifier with unchanged encoding and decoding, given its own type so accept can
 * dispatch a PKIXCMPVisitor to the visit overload taking this type.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{//--------------------KeyPairParamRepValue-----------------
	//  KeyPairParamRepValue ::= AlgorithmIdentifer
	//----------------------------------------------------------

	public class KeyPairParamRepValue : br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public KeyPairParamRepValue()
		{
		}
	}
}
