/*
 * Keeps the ordered list of BodyPartID references that AddExtensions holds as its certReferences
 * field. A tag map built once from a BodyPartID prototype tells the base class which element tag
 * to expect. Every add and insert overload stores a new BodyPartID made from the caller's value
 * rather than the caller's object.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an certReferences<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// CertReferences ::=  SEQUENCE SIZE (1..MAX) OF BodyPartID
    /// </pre>
    /// 
    /// </summary>
    public partial class CertReferences:ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances. The static constructor fills it before the first instance
        /// exists, so the base constructor always receives a ready map.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static CertReferences()
        {
        	new BodyPartID()._fillTagMap(_map, 0);
        }

        public CertReferences() : base(_map)
        {

        }

        /// <summary>
        /// The cast holds for elements added here, because each add and insert overload stores a
        /// BodyPartID.
        /// </summary>
        public new BodyPartID get(int pos)
        {
            return (BodyPartID) this.get_Object(pos);
        }

        /// <summary>
        /// Stores a new BodyPartID holding the argument's value. A null argument fails with a
        /// NullReferenceException at getValue.
        /// </summary>
        public virtual CertReferences add(ASN1Integer value)
        {
            this.add_Object(new BodyPartID(value.getValue()));
            return this;
        }

        public virtual CertReferences insert(int pos, ASN1Integer value)
        {
            this.insert_Object(pos, new BodyPartID(value.getValue()));
            return this;
        }

        public virtual CertReferences add(BigInteger value)
        {
            this.add_Object(new BodyPartID(value));
            return this;
        }

        public virtual CertReferences insert(int pos, BigInteger value)
        {
            this.insert_Object(pos, new BodyPartID(value));
            return this;
        }

        public virtual CertReferences add(long value)
        {
            this.add_Object(new BodyPartID(value));
            return this;
        }

        public virtual CertReferences insert(int pos, long value)
        {
            this.insert_Object(pos, new BodyPartID(value));
            return this;
        }

        /// <summary>
        /// Because elements are new objects, look up values taken from get rather than objects that
        /// were passed to add.
        /// </summary>
        public virtual int indexOf(BodyPartID value)
        {
            return this.indexOf_Object(value);
        }

        public virtual CertReferences remove(BodyPartID value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual CertReferences remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
