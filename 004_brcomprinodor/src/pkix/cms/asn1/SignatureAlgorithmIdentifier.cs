/*
 * An AlgorithmIdentifier that adds only accept, so a visitor can tell a signature algorithm apart
 * from other identifiers.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.pkix.x509.exp.asn1;
using global::com.ms.vjsharp.cor;

public class SignatureAlgorithmIdentifier : AlgorithmIdentifier
{
    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        visitor.visit(this);
    }
}
