namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an cmcStatus<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// CMCStatus ::= INTEGER {
    ///     success    (0),
    ///     failed     (2),
    ///     pending    (3),
    ///     noSupport  (4),
    ///     confirmRequired(5),
    ///     popRequired(6)
    /// }
    /// </pre>
    /// 
    /// </summary>
    public class CMCStatus:ASN1Integer
    {
        /// <summary>
        /// Status codes skip 1; the constructors do not reject it or any other value outside the
        /// list.
        /// </summary>
        public CMCStatus(): base()
        {

        }

        public CMCStatus(long value) : base(value)
        {
        }

        public CMCStatus(BigInteger value) : base(value)
        {
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
