/*
 * Wraps a SEQUENCE OF Attribute. The static constructor registers Attribute's tags at index 0 in a
 * shared tag map that the ASN1SequenceOf base uses. Each public method forwards to the matching
 * base list operation with Attribute-typed arguments and results, and the mutators return this so
 * they can be chained.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    using System;
    using java.lang;
    using global::com.ms.vjsharp.lang;
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkcs;
    using br.com.prinodor.pkcs.pkcs1.asn1;
    using br.com.prinodor.pkcs.pkcs3.asn1;
    using br.com.prinodor.pkcs.pkcs5.asn1;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkcs.pkcs8.asn1;
    using br.com.prinodor.pkcs.pkcs9.asn1;
    using br.com.prinodor.pkix.x509.exp.asn1;
    using br.com.prinodor.math;
    using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
    
    public partial class AaSequence : ASN1SequenceOf
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static AaSequence()
        {
        	new Attribute()._fillTagMap(_map, 0);
        }

        public AaSequence() : base(_map)
        {
        }
        
        public virtual Attribute get(int pos)
        {
            // The cast throws InvalidCastException if the element at pos is not an Attribute.
            return (Attribute) this.get_Object(pos);
        }
        
        public virtual AaSequence add(Attribute value)
        {
            this.add_Object(value);
            return this;
        }
        
        public virtual AaSequence insert(int pos, Attribute value)
        {
            this.insert_Object(pos, value);
            return this;
        }
        
        public virtual int indexOf(Attribute value)
        {
            return this.indexOf_Object(value);
        }
        
        public virtual AaSequence remove(Attribute value)
        {
            this.remove_Object(value);
            return this;
        }
        
        /// <summary>
        /// This overload removes by position; the other removes the given Attribute value.
        /// </summary>
        public virtual AaSequence remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS7Visitor visitor)
        {
            // Hands this to the PKCS#7 visitor's visit overload for AaSequence.
            visitor.visit(this);
        }
    }
}
