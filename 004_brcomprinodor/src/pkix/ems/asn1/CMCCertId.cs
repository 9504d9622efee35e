namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.pkix.ess.asn1;

    /// <summary> 
    /// This class represents an cmcCertId<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// CMCCertId ::= IssuerSerial
    /// </pre>
    /// 
    /// </summary>
    public class CMCCertId:IssuerSerial
    {
        /// <summary>
        /// Encoding is inherited from IssuerSerial; only visitor dispatch is specific to this type.
        /// </summary>
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
        public CMCCertId()
        {

        }

    }
}
