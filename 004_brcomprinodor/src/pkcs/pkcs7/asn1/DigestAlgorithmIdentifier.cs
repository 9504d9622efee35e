/*
 * AlgorithmIdentifier with no added fields; the only thing it adds is an accept method, so a
 * PKCS7Visitor can handle digest algorithms apart from other identifiers.
 */
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public class DigestAlgorithmIdentifier:br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
		public DigestAlgorithmIdentifier()
		{
		}
	}
}
