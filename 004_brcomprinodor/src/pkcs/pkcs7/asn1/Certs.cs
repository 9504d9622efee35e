/*
 * Models a two-way CHOICE of certificate collections: alternative 0 is an
 * ExtendedCertificatesAndCertificates set, and alternative 1 is a Certificates sequence. The
 * static constructor registers each alternative's tags under its index in a shared tag map. That
 * map and the two-entry info array configure the ASN1Choice base. Setters reject null and select
 * an alternative by index through set_Object, while getters cast the object returned by
 * get_Object, so isCertSet or isCertSequence should be checked first.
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
    
    public partial class Certs : ASN1Choice
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static Certs()
        {
        	new ExtendedCertificatesAndCertificates()._fillTagMap(_map, 0);
        	// Index 1 here must stay in step with setCertSequence and isCertSequence, which use
        	// the same number.
        	new Certificates()._fillTagMap(_map, 1);
        }

        public Certs() : base(_map, _info)
        {
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Certs setCertSet(ExtendedCertificatesAndCertificates certSet)
        {
            if (certSet == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certSet");
            this.set_Object(0, certSet);
            return this;
        }
        
        public virtual ExtendedCertificatesAndCertificates getCertSet()
        {
            // The cast throws InvalidCastException if the held object is not an
            // ExtendedCertificatesAndCertificates.
            return (ExtendedCertificatesAndCertificates) this.get_Object();
        }
        
        public virtual bool isCertSet()
        {
            return (this.which() == 0);
        }
        
        /// <exception cref="IllegalArgumentException"> </exception>
        public virtual Certs setCertSequence(Certificates certSequence)
        {
            if (certSequence == null)
                throw new IllegalArgumentException("Valor nulo nao aceito em certSequence");
            this.set_Object(1, certSequence);
            return this;
        }
        
        public virtual Certificates getCertSequence()
        {
            // The same cast rule applies here: check isCertSequence before calling.
            return (Certificates) this.get_Object();
        }
        
        public virtual bool isCertSequence()
        {
            return (this.which() == 1);
        }
        
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS7Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
