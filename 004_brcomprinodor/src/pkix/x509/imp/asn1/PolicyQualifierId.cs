/*
 * Represents a policy qualifier identifier as an ASN.1 object identifier, building it from integer
 * arcs or text, optionally after a prefix identifier, through the base constructors. Visitors
 * reach it through accept.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1 {
    using System;

    public class PolicyQualifierId : br.com.prinodor.asn1.ASN1ObjectIdentifier {
        public PolicyQualifierId() {
        }

        public PolicyQualifierId(int[] oid) : 
                base(oid) {
        }

        public PolicyQualifierId(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid) : 
                base(prefix, oid) {
        }

        /// <summary>
        /// The text is handed unchanged to the base constructor, and this constructor is marked as
        /// possibly throwing NumberFormatException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public PolicyQualifierId(System.String oid) : 
                base(oid) {
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public PolicyQualifierId(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid) : 
                base(prefix, oid) {
        }

        /// <summary>
        /// Calls visitor.visit(this) so that the visitor's overload for PolicyQualifierId is
        /// chosen.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Implicit88Visitor visitor) => visitor.visit(this);
    }
}
