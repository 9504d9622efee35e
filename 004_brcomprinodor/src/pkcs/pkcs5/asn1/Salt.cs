/*
 * Models a two-way CHOICE for a salt: alternative 0 is an octet string holding the salt directly,
 * and alternative 1 is an AlgorithmIdentifier naming another source. The static constructor
 * registers each alternative's tags in a shared tag map under its index. That map and the
 * per-alternative info array are handed to the ASN1Choice base. Every setter records the chosen
 * index with set_Object, and the typed getters cast whatever get_Object returns, so callers should
 * test isSpecified or isOtherSource first.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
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
    
    public partial class Salt : ASN1Choice
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        /// <summary>
        /// One info entry per alternative, matching the two indexes registered in _map.
        /// </summary>
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static Salt()
        {
        	// The index passed here must match the index later given to set_Object and compared
        	// against which() for this alternative.
        	new ASN1OctetString()._fillTagMap(_map, 0);
        	new AlgorithmIdentifier()._fillTagMap(_map, 1);
        }

        public Salt() : base(_map, _info)
        {
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Salt setSpecified(ASN1OctetString specified)
        {
            if (specified == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em specified");
            this.set_Object(0, specified);
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Salt setSpecified(sbyte[] bytes)
        {
            if (bytes == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em specified");
            // The raw-byte, ASN1Object and ByteSource overloads all wrap their input in a new
            // ASN1OctetString before selecting alternative 0.
            this.set_Object(0, new ASN1OctetString(bytes));
            return this;
        }
        
        /// <exception cref="EncodingException"> </exception>
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Salt setSpecified(ASN1Object @object)
        {
            if (@object == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em specified");
            this.set_Object(0, new ASN1OctetString(@object));
            return this;
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Salt setSpecified(ByteSource byteSource)
        {
            if (byteSource == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em specified");
            this.set_Object(0, new ASN1OctetString(byteSource));
            return this;
        }
        
        public virtual ASN1OctetString getSpecified()
        {
            // The cast throws InvalidCastException if the held object is not an ASN1OctetString,
            // so check isSpecified first.
            return (ASN1OctetString) this.get_Object();
        }
        
        public virtual bool isSpecified()
        {
            return (this.which() == 0);
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Salt setOtherSource(AlgorithmIdentifier otherSource)
        {
            if (otherSource == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em otherSource");
            this.set_Object(1, otherSource);
            return this;
        }
        
        public virtual AlgorithmIdentifier getOtherSource()
        {
            // The same cast rule applies here: check isOtherSource first.
            return (AlgorithmIdentifier) this.get_Object();
        }
        
        public virtual bool isOtherSource()
        {
            return (this.which() == 1);
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
