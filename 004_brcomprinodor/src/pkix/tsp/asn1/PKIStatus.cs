/*
 * Wraps an integer status value so it gets its own visitor hook. The constructors pass the value
 * straight to ASN1Integer, and encoding and decoding are inherited unchanged.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.pkix.tsp.asn1
{
    public class PKIStatus : ASN1Integer
    {
        public PKIStatus()
        {
        }

        public PKIStatus(long value)
            : base(value)
        {
        }

        public PKIStatus(BigInteger value)
            : base(value)
        {
        }

        [JavaThrownExceptions(new[] { "1;br/com/prinodor/asn1/VisitorException;" })]
        public virtual void accept(PKIXTSPVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
