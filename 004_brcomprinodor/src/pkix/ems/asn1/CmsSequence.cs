/*
 * Keeps an ordered list of TaggedContentInfo elements. A tag map built once from a
 * TaggedContentInfo prototype tells the base class which element tag to expect. Elements are
 * stored exactly as given, with no wrapping.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an cmsSequence<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// CmsSequence ::= SEQUENCE SIZE (1..MAX) OF TaggedContentInfo
    /// </pre>
    /// 
    /// </summary>
    public partial class CmsSequence:ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances and filled by the static constructor before the first instance
        /// is built.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static CmsSequence()
        {
        	new TaggedContentInfo()._fillTagMap(_map, 0);
        }

        public CmsSequence() : base(_map)
        {

        }

        public new TaggedContentInfo get(int pos)
        {
            return (TaggedContentInfo) this.get_Object(pos);
        }

        /// <summary>
        /// Stores the caller's object itself, unlike the integer lists, so later changes to that
        /// object show up when this list is encoded.
        /// </summary>
        public virtual CmsSequence add(TaggedContentInfo value)
        {
            this.add_Object(value);
            return this;
        }

        public virtual CmsSequence insert(int pos, TaggedContentInfo value)
        {
            this.insert_Object(pos, value);
            return this;
        }

        public virtual int indexOf(TaggedContentInfo value)
        {
            return this.indexOf_Object(value);
        }

        public virtual CmsSequence remove(TaggedContentInfo value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual CmsSequence remove(int pos)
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
