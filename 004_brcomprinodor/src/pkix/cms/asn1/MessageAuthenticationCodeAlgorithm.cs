/*
 * Gives the MAC algorithm identifier its own type, inheriting AlgorithmIdentifier's encoding and
 * adding only a visitor entry point.
 */
using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;

namespace br.com.prinodor.pkix.cms.asn1
{
	public class MessageAuthenticationCodeAlgorithm : AlgorithmIdentifier
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
