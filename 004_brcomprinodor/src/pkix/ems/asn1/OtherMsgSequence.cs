/*
 * Holds an ordered list of OtherMsg elements and registers only that element type in the static
 * tag map. get casts a stored element back to OtherMsg, and each mutator returns the list so calls
 * can be chained.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class OtherMsgSequence : ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances and filled by the static constructor, which the runtime runs
        /// before the first instance is built.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static OtherMsgSequence()
        {
        	new OtherMsg()._fillTagMap(_map, 0);
        }

        public OtherMsgSequence()
            : base(_map)
        {
        }
        public virtual OtherMsg get(int pos)
        {
            return (OtherMsg)(get_Object(pos));
        }
        public virtual OtherMsgSequence add(OtherMsg value)
        {
            add_Object(value);
            return this;
        }
        public virtual OtherMsgSequence insert(int pos, OtherMsg value)
        {
            insert_Object(pos, value);
            return this;
        }
        public virtual int indexOf(OtherMsg value)
        {
            return indexOf_Object(value);
        }
        public virtual OtherMsgSequence remove(OtherMsg value)
        {
            remove_Object(value);
            return this;
        }
        /// <summary>
        /// Removes by position; an int argument selects this overload rather than remove(OtherMsg).
        /// </summary>
        public virtual OtherMsgSequence remove(int pos)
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
