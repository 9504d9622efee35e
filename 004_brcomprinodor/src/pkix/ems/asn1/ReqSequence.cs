/*
 * Holds an ordered list of TaggedRequest elements and registers only that element type in the
 * static tag map. get casts a stored element back to TaggedRequest, and each mutator returns the
 * list so calls can be chained.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class ReqSequence : ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances and filled by the static constructor, which the runtime runs
        /// before the first instance is built.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static ReqSequence()
        {
        	new TaggedRequest()._fillTagMap(_map, 0);
        }

        public ReqSequence()
            : base(_map)
        {
        }
        public virtual TaggedRequest get(int pos)
        {
            return (TaggedRequest)(get_Object(pos));
        }
        public virtual ReqSequence add(TaggedRequest value)
        {
            add_Object(value);
            return this;
        }
        public virtual ReqSequence insert(int pos, TaggedRequest value)
        {
            insert_Object(pos, value);
            return this;
        }
        public virtual int indexOf(TaggedRequest value)
        {
            return indexOf_Object(value);
        }
        public virtual ReqSequence remove(TaggedRequest value)
        {
            remove_Object(value);
            return this;
        }
        /// <summary>
        /// Removes by position; an int argument selects this overload rather than
        /// remove(TaggedRequest).
        /// </summary>
        public virtual ReqSequence remove(int pos)
        {
            remove_Object(pos);
            return this;
        }
        /// <summary>
        /// Passing this lets the visitor's overload for this list type run.
        /// </summary>
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
