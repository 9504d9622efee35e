using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.tsp.asn1
{
    /// <summary>
    /// Policy Id which identifies the Timestamp Authority Certificate Profile for Timestamping Server.
    /// </summary>
    public class TSAPolicyId : ASN1ObjectIdentifier
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TSAPolicyId()
            : base()
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="oid">The Object Identifier.</param>
        public TSAPolicyId(int[] oid)
            : base(oid)
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="prefix">The Object Identifier prefix.</param>
        /// <param name="oid">The Object Identifier.</param>
        public TSAPolicyId(ASN1ObjectIdentifier prefix, int[] oid)
            : base(prefix, oid)
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="oid">The String version of the Object Identifier.</param>
        /// <exception cref="java.lang.NumberFormatException">if the oid parameter is not valid.</exception>
        public TSAPolicyId(string oid)
            : base(oid)
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="prefix">The Object Identifier prefix to use.</param>
        /// <param name="oid">The String version of the Object Identifier.</param>
        /// <exception cref="java.lang.NumberFormatException">if the oid parameter is not valid.</exception>
        public TSAPolicyId(ASN1ObjectIdentifier prefix, string oid)
            : base(prefix, oid)
        {
        }

        /// <summary>
        /// Double dispatch: the override lets a visitor that is handed this object through its base
        /// type still reach the overload for TSAPolicyId, because the static type of this here
        /// picks that overload.
        /// </summary>
        public virtual void accept(PKIXTSPVisitor visitor)
        {
            // Only the visitor's handling runs; nothing in this class is changed, and no base
            // implementation is called first, so any behaviour the base type adds in accept is
            // skipped for a TSAPolicyId.
            visitor.visit(this);
        }
    }
}
