using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// An INTEGER subtype that exists so visitors can tell it apart from a plain ASN1Integer.
    /// </summary>
    public class Trinomial : ASN1Integer
    {
        public Trinomial()
        {
        }

        public Trinomial(long value) : base(value)
        {
        }

        public Trinomial(BigInteger value) : base(value)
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
            // This dispatches to the Trinomial overload of the visitor rather than the ASN1Integer
            // one.
            visitor.visit(this);
        }
    }
}
