/*
 * Wraps a SET OF CertificateList, with element prototypes supplied by a selector instead of a tag
 * map. One static selector builds a single CertificateList in its constructor and returns it for
 * every tag, so all CertificateRevocationLists instances share that prototype. The public methods
 * forward to the ASN1SetOf base with CertificateList-typed values and return this for chaining.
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
    
    public partial class CertificateRevocationLists : ASN1SetOf
    {
        private static readonly CertificateRevocationListsClass _selector = new CertificateRevocationListsClass();
        public partial class CertificateRevocationListsClass : ASN1PrototypeSelector{
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// The tag is ignored: whatever tag the decoder reports, the same CertificateList
            /// object is returned.
            /// </summary>
            public virtual ASN1Object select(Tag tag)
            {
                return obj;
            }
            public virtual string getDescription()
            {
                return "CertificateRevocationLists";
            }
            public CertificateRevocationListsClass()
            {
                obj = new CertificateList();
            }
        }
        
        public CertificateRevocationLists() : base(_selector)
        {
        }
        
        public virtual CertificateList get(int pos)
        {
            // The cast throws InvalidCastException if the element at pos is not a CertificateList.
            return (CertificateList) this.get_Object(pos);
        }
        
        public virtual CertificateRevocationLists add(CertificateList value)
        {
            this.add_Object(value);
            return this;
        }
        
        public virtual CertificateRevocationLists remove(CertificateList value)
        {
            this.remove_Object(value);
            return this;
        }
        
        /// <summary>
        /// Removes by position; the overload above removes a given CertificateList.
        /// </summary>
        public virtual CertificateRevocationLists remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }
        
        public virtual int indexOf(CertificateList value)
        {
            return this.indexOf_Object(value);
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS7Visitor visitor)
        {
            // Hands this to the PKCS#7 visitor as a CertificateRevocationLists.
            visitor.visit(this);
        }
    }
}
