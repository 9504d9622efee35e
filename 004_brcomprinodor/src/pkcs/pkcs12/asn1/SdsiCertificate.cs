/*
 * Wraps an IA5String holding an SDSI certificate and adds visitor dispatch; the text constructor
 * forwards to the base.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
public class SdsiCertificate : ASN1IA5String
{
    public SdsiCertificate()
    {
    }
    public SdsiCertificate(string text)
        : base(text)
    {
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
