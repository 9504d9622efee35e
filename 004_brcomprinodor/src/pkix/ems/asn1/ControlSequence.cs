/*
 * Keeps an ordered list of TaggedAttribute controls, which the grammar allows to be empty. A tag
 * map built once from a TaggedAttribute prototype tells the base class which element tag to
 * expect. Elements are stored as given.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an controlSequence<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// ControlSequence ::= SEQUENCE SIZE (0..MAX) OF TaggedAttribute
    /// </pre>
    /// 
    /// </summary>
    public partial class ControlSequence:ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances and filled by the static constructor before the first instance
        /// exists.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static ControlSequence()
        {
        	new TaggedAttribute()._fillTagMap(_map, 0);
        }


        public ControlSequence() : base(_map)
        {

        }

        public new TaggedAttribute get(int pos)
        {
            return (TaggedAttribute) this.get_Object(pos);
        }

        /// <summary>
        /// Stores the caller's object itself, so later changes to that attribute are reflected when
        /// the list is encoded.
        /// </summary>
        public virtual ControlSequence add(TaggedAttribute value)
        {
            this.add_Object(value);
            return this;
        }

        public virtual ControlSequence insert(int pos, TaggedAttribute value)
        {
            this.insert_Object(pos, value);
            return this;
        }

        public virtual int indexOf(TaggedAttribute value)
        {
            return this.indexOf_Object(value);
        }

        public virtual ControlSequence remove(TaggedAttribute value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual ControlSequence remove(int pos)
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
