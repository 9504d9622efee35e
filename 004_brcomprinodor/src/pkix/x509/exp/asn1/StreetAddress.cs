namespace br.com.prinodor.pkix.x509.exp.asn1{
    using global::com.ms.vjsharp.cor;

    /// <summary>
    /// Classe que implementa a estrutura StreetAddress.
    /// </summary><remarks>
    /// Classe que implementa a estrutura StreetAddress.
    /// </remarks>
    public class StreetAddress : PDSParameter
    {
        /// <summary>
        /// Metodo para aceitar um visitor.
        /// </summary><remarks>
        /// Metodo para aceitar um visitor.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/VisitorException;"})]
        public override void  accept(PKIX1Explicit88Visitor visitor)
        {
            // StreetAddress adds nothing to PDSParameter except its own visitor dispatch.
            visitor.visit(this);
        }
    }
}
