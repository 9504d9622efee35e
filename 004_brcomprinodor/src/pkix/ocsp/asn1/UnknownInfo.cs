/*
 * An ASN.1 NULL type that adds only visitor double dispatch to its own overload.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    public class UnknownInfo : ASN1Null
    {
        public virtual void accept(OCSPVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
