namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an bodyPartID<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// BodyPartID ::= INTEGER
    /// </pre>
    /// 
    /// </summary>
    public class BodyPartID:ASN1Integer
    {
        /// <summary>
        /// The INTEGER grammar puts no range on BodyPartID; any long or BigInteger value is
        /// accepted.
        /// </summary>
        public BodyPartID()
        {

        }

        public BodyPartID(long value) : base(value)
        {
        }

        public BodyPartID(BigInteger value) : base(value)
        {
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
