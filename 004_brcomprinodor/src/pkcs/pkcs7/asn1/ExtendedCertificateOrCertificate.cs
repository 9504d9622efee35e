/*
 * Holds exactly one of two alternatives: a plain certificate at index 0, or an extended
 * certificate tagged context-specific [0] at index 1. The base choice class picks the alternative
 * from the tag it meets. A static tag map and info array, filled once by the static constructor,
 * are shared by all instances.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public partial class ExtendedCertificateOrCertificate : br.com.prinodor.asn1.ASN1Choice {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

        static ExtendedCertificateOrCertificate()
        {
        	// Index 0 is registered under the certificate's own tags and index 1 under [0], so the
        	// extended form is told apart by its [0] tag.
        	new br.com.prinodor.pkix.x509.exp.asn1.Certificate()._fillTagMap(_map, 0);
        	new br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificate().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
        }

        public ExtendedCertificateOrCertificate() : base(_map, _info) {
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate setCertificate(br.com.prinodor.pkix.x509.exp.asn1.Certificate certificate) {
            if (certificate == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certificate");
            // The index passed here is what which() later returns.
            this.set_Object(0, certificate);
            return this;
        }
        public virtual br.com.prinodor.pkix.x509.exp.asn1.Certificate getCertificate() {
            // The cast to Certificate also succeeds when an ExtendedCertificate is held, since it
            // derives from Certificate; check isCertificate first.
            return (br.com.prinodor.pkix.x509.exp.asn1.Certificate)this.get_Object();
        }
        public virtual bool isCertificate() {
            return this.which() == 0 ? true : false;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate setExtendedCertificate(br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificate extendedCertificate) {
            if (extendedCertificate == null) throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em extendedCertificate");
            this.set_Object(1, extendedCertificate);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificate getExtendedCertificate() {
            // Throws InvalidCastException when a plain Certificate is held.
            return (br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificate)this.get_Object();
        }
        public virtual bool isExtendedCertificate() {
            return this.which() == 1 ? true : false;
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            visitor.visit(this);
        }
    }
}
