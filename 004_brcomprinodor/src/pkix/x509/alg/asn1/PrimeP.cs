using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// An INTEGER subtype whose only added behaviour is dispatching to its own visitor overload.
    /// </summary>
    public class PrimeP:ASN1Integer
    {
        public PrimeP()
        {
        }
        public PrimeP(long value):base(value)
        {
        }
        public PrimeP(BigInteger value):base(value)
        {
        }

        /// <summary> Executa determinada operacao desejada sobre esta instancia
        /// (Parte do Visitor Pattern).
        /// </summary>
        /// <param name="visitor">operacao sendo executada.
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.VisitorException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  accept(PKIX1Algorithms88Visitor visitor)
        {
            // This dispatches to the PrimeP overload rather than the plain ASN1Integer one.
            visitor.visit(this);
        }
    }
}
