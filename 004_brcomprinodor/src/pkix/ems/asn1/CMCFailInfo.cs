namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an cmcFailInfo<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// CMCFailInfo ::= INTEGER {
    ///     badAlg            (0),
    ///     badMessageCheck   (1),
    ///     badRequest        (2),
    ///     badTime           (3),
    ///     badCertId         (4),
    ///     unsupportedExt    (5),
    ///     mustArchiveKeys   (6),
    ///     badIdentity       (7),
    ///     popRequired       (8),
    ///     popFailed         (9),
    ///     noKeyReuse        (10),
    ///     internalCAError   (11),
    ///     tryLater          (12),
    ///     authDataFail      (13)
    /// }
    /// </pre>
    /// 
    /// </summary>
    public class CMCFailInfo:ASN1Integer
    {
        /// <summary>
        /// The constructors do not check the value against the listed codes 0 to 13, so any integer
        /// is stored and encoded.
        /// </summary>
        public CMCFailInfo()
        {

        }

        public CMCFailInfo(long value) : base(value)
        {
        }

        public CMCFailInfo(BigInteger value) : base(value)
        {
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
