/*
 * Wraps a SEQUENCE OF Certificate. The static constructor registers Certificate's tags at index 0
 * in a shared tag map for the ASN1SequenceOf base. The public methods forward to the base list
 * operations with Certificate-typed values, and the mutators return this for chaining.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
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
    
    public partial class Certificates : ASN1SequenceOf
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        /// <summary>
        /// Runs once per type. Certs creates a Certificates object in its own static constructor,
        /// which triggers this one first.
        /// </summary>
        static Certificates()
        {
        	new Certificate()._fillTagMap(_map, 0);
        }

        public Certificates() : base(_map)
        {
        }
        
        public virtual Certificate get(int pos)
        {
            // The cast throws InvalidCastException if the element at pos is not a Certificate.
            return (Certificate) this.get_Object(pos);
        }
        
        public virtual Certificates add(Certificate value)
        {
            this.add_Object(value);
            return this;
        }
        
        public virtual Certificates insert(int pos, Certificate value)
        {
            this.insert_Object(pos, value);
            return this;
        }
        
        public virtual int indexOf(Certificate value)
        {
            return this.indexOf_Object(value);
        }
        
        public virtual Certificates remove(Certificate value)
        {
            this.remove_Object(value);
            return this;
        }
        
        /// <summary>
        /// Removes by position; the overload above removes a given Certificate.
        /// </summary>
        public virtual Certificates remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS7Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
