/*
 * Represents a PKCS #7 content type as an ASN.1 object identifier whose constructors all pass
 * their arguments unchanged to the base class, adding only a visitor entry point.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    using System;
    using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
    
    
    public class ContentType : ASN1ObjectIdentifier {
        
        public ContentType() : 
                base() {
        }
        
        public ContentType(int[] oid) : 
                base(oid) {
        }
        
        public ContentType(ASN1ObjectIdentifier prefix, int[] oid) : 
                base(prefix, oid) {
        }

        /// <summary>
        /// The attribute declares that a string OID may raise NumberFormatException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public ContentType(System.String oid) : 
                base(oid) {
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public ContentType(ASN1ObjectIdentifier prefix, System.String oid) : 
                base(prefix, oid) {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  accept(PKCS7Visitor visitor) {
            // Passing this typed as ContentType lets the visitor choose its ContentType overload;
            // any VisitorException propagates uncaught to the caller.
            visitor.visit(this);
        }
    }
}
