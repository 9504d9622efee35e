/*
 * Keeps an ordered list of plain ASN.1 integers. A tag map built once from an ASN1Integer
 * prototype tells the base class which element tag to expect. Every add and insert overload stores
 * a new ASN1Integer instead of the caller's object.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;

    /// <summary> 
    /// This class represents an bodyList<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// BodyList ::=
    /// SEQUENCE SIZE (1..MAX) OF INTEGER
    /// </pre>
    /// 
    /// </summary>
    public partial class BodyList:ASN1SequenceOf
    {
        /// <summary>
        /// Shared by all instances. The static constructor fills it before the first instance
        /// exists, so the base constructor always receives a ready map.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static BodyList()
        {
        	new ASN1Integer()._fillTagMap(_map, 0);
        }

        public BodyList() : base(_map)
        {

        }

        public new ASN1Integer get(int pos)
        {
            return (ASN1Integer) this.get_Object(pos);
        }

        /// <summary>
        /// Builds a new ASN1Integer from value.getValue(), so the list never holds the argument
        /// itself. A null argument fails with a NullReferenceException.
        /// </summary>
        public virtual BodyList add(ASN1Integer value)
        {
            this.add_Object(new ASN1Integer(value.getValue()));
            return this;
        }

        public virtual BodyList insert(int pos, ASN1Integer value)
        {
            this.insert_Object(pos, new ASN1Integer(value.getValue()));
            return this;
        }

        public virtual BodyList add(BigInteger value)
        {
            this.add_Object(new ASN1Integer(value));
            return this;
        }

        public virtual BodyList insert(int pos, BigInteger value)
        {
            this.insert_Object(pos, new ASN1Integer(value));
            return this;
        }

        public virtual BodyList add(long value)
        {
            this.add_Object(new ASN1Integer(value));
            return this;
        }

        public virtual BodyList insert(int pos, long value)
        {
            this.insert_Object(pos, new ASN1Integer(value));
            return this;
        }

        /// <summary>
        /// Because the list stores its own copies, the value to look up should come from get, not
        /// from an object that was passed to add.
        /// </summary>
        public virtual int indexOf(ASN1Integer value)
        {
            return this.indexOf_Object(value);
        }

        public virtual BodyList remove(ASN1Integer value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual BodyList remove(int pos)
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
