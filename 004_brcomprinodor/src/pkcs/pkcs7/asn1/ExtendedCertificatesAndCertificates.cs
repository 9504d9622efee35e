/*
 * Models a set whose elements are each a certificate-or-extended-certificate choice, with typed
 * get, add, remove and indexOf wrappers over the base set's object methods. The base set is given
 * one static selector, and that selector's select returns the same choice instance whatever tag it
 * is given.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public partial class ExtendedCertificatesAndCertificates : br.com.prinodor.asn1.ASN1SetOf {
        /// <summary>
        /// Shared by every instance of this set, so all of them see the same prototype object.
        /// </summary>
        private static readonly ElementSelector _selector = new ElementSelector();
        public ExtendedCertificatesAndCertificates() : base(_selector) {
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate get(int pos) {
            return (br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate)this.get_Object(pos);
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificatesAndCertificates add(br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate value) {
            this.add_Object(value);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificatesAndCertificates remove(br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate value) {
            this.remove_Object(value);
            return this;
        }
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificatesAndCertificates remove(int pos) {
            this.remove_Object(pos);
            return this;
        }
        public virtual int indexOf(br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate value) {
            return this.indexOf_Object(value);
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            // Double dispatch to the visitor's overload for this set.
            visitor.visit(this);
        }
        [JavaFlags(32)]
        [JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
        [InnerAttribute]
        public partial class ElementSelector : br.com.prinodor.asn1.ASN1PrototypeSelector {
            private br.com.prinodor.asn1.ASN1Object obj;
            public ElementSelector() {
                // Created once per selector; with the static selector above, this one prototype
                // serves all sets of this type.
                this.obj = new br.com.prinodor.pkcs.pkcs7.asn1.ExtendedCertificateOrCertificate();
            }
            public virtual br.com.prinodor.asn1.ASN1Object select(br.com.prinodor.asn1.Tag tag) {
                // The tag is ignored because every element has the same choice type; the choice
                // itself works out which alternative the tag means.
                return obj;
            }
            public virtual String getDescription() {
                // Returns the set's name as the selector's description text.
                return "ExtendedCertificatesAndCertificates";
            }
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227076)]
            public virtual object MemberwiseClone() {
                ObjectImpl.clone(this);
				return base.MemberwiseClone();
            }
            [JavaFlags(4227073)]
            public override string ToString() {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
