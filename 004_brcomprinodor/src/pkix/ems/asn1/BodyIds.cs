/*
 * Keeps an ordered list of BodyPartID integers. A tag map built once from a BodyPartID prototype
 * tells the base class which element tag to expect. Every add and insert overload turns its
 * argument into a new BodyPartID, so all elements added here share that one type.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an bodyIds<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// BodyIds ::= SEQUENCE SIZE (1..MAX) OF BodyPartID
    /// </pre>
    /// 
    /// </summary>
    public partial class BodyIds:ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances. The static constructor fills it before the first instance is
        /// built, so the base constructor always receives a ready map.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static BodyIds()
        {
        	new BodyPartID()._fillTagMap(_map, 0);
        }

        public BodyIds() : base(_map)
        {

        }

        /// <summary>
        /// The cast holds for elements added here, because every add and insert overload stores a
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
        public virtual BodyIds add(ASN1Integer value)
        {
            this.add_Object(new BodyPartID(value.getValue()));
            return this;
        }

        public virtual BodyIds insert(int pos, ASN1Integer value)
        {
            this.insert_Object(pos, new BodyPartID(value.getValue()));
            return this;
        }

        public virtual BodyIds add(BigInteger value)
        {
            this.add_Object(new BodyPartID(value));
            return this;
        }

        public virtual BodyIds insert(int pos, BigInteger value)
        {
            this.insert_Object(pos, new BodyPartID(value));
            return this;
        }

        /// <summary>
        /// The long overloads need no null check, because a long cannot be null.
        /// </summary>
        public virtual BodyIds add(long value)
        {
            this.add_Object(new BodyPartID(value));
            return this;
        }

        public virtual BodyIds insert(int pos, long value)
        {
            this.insert_Object(pos, new BodyPartID(value));
            return this;
        }

        public virtual int indexOf(BodyPartID value)
        {
            return this.indexOf_Object(value);
        }

        public virtual BodyIds remove(BodyPartID value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual BodyIds remove(int pos)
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
