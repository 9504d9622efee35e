/*
 * Wraps a SET OF Attribute whose element type is chosen by a prototype selector rather than a tag
 * map. The selector ignores the tag and returns one Attribute created in its constructor. Because
 * _selector is static, every AaSet shares that same instance. The other methods forward to the
 * ASN1SetOf base with Attribute-typed arguments and results, and return this for chaining.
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
    
    public partial class AaSet : ASN1SetOf
    {
        private static readonly AaSetClass _selector = new AaSetClass();
        public partial class AaSetClass : ASN1PrototypeSelector{
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// The tag argument is not consulted, so every element tag yields the same prototype
            /// object.
            /// </summary>
            public virtual ASN1Object select(Tag tag)
            {
                return obj;
            }
            public virtual string getDescription()
            {
                // Returns the fixed text AaSet, whatever element is being decoded.
                return "AaSet";
            }
            public AaSetClass()
            {
                obj = new Attribute();
            }
        }
        
        public AaSet() : base(_selector)
        {
        }
        
        public virtual Attribute get(int pos)
        {
            // The cast throws InvalidCastException if the element at pos is not an Attribute.
            return (Attribute) this.get_Object(pos);
        }
        
        public virtual AaSet add(Attribute value)
        {
            this.add_Object(value);
            return this;
        }
        
        public virtual AaSet remove(Attribute value)
        {
            this.remove_Object(value);
            return this;
        }
        
        public virtual AaSet remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }
        
        public virtual int indexOf(Attribute value)
        {
            return this.indexOf_Object(value);
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS7Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
