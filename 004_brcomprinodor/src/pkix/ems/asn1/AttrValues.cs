/*
 * Holds a SET OF attribute values and wraps every added value in a new AttributeValue. A shared
 * selector hands the base class the same AttributeValue prototype whatever tag it is given.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkix.x509.exp.asn1;

    /// <summary> 
    /// This class represents an attrValues<br>
    /// 
    /// "ASN GRAMMAR"<br>
    /// 
    /// <pre>
    /// AttrValues       ::=  SET OF AttributeValue
    /// </pre>
    /// 
    /// </summary>
    public partial class AttrValues:ASN1SetOf
    {
        /// <summary>
        /// Static, so every AttrValues instance uses the one selector and therefore the one
        /// prototype it holds.
        /// </summary>
        private static readonly AttrValuesSelector _selector = new AttrValuesSelector();
        public AttrValues() : base(_selector)
        {
        }

        public new AttributeValue get(int pos)
        {
            return (AttributeValue) this.get_Object(pos);
        }

        /// <summary>
        /// Stores a wrapper, not the value, so indexOf and remove must be given AttributeValue
        /// objects.
        /// </summary>
        public virtual AttrValues add(ASN1Any value)
        {
            this.add_Object(new AttributeValue(value));
            return this;
        }

        public virtual AttrValues add(ASN1Object value)
        {
            this.add_Object(new AttributeValue(value));
            return this;
        }

        public virtual AttrValues remove(AttributeValue value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual AttrValues remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }

        public virtual int indexOf(AttributeValue value)
        {
            return this.indexOf_Object(value);
        }

        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }

        public partial class AttrValuesSelector : ASN1PrototypeSelector
        {
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Ignores the tag and returns the same prototype on every call, so elements are never
            /// told apart by tag.
            /// </summary>
            public virtual ASN1Object select(Tag tag)
            {
                return this.obj;
            }

            public virtual string getDescription()
            {
                return "AttrValues";
            }

            public AttrValuesSelector()
            {
                this.obj = new AttributeValue();
            }
        }
    }
}
