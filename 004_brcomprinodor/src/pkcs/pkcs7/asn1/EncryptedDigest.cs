/*
 * Gives an octet string its own type so a PKCS7Visitor can handle it apart from other octet
 * strings; the constructors hand a byte array, a ByteSource or an ASN1Object straight to the base
 * class, and the ASN1Object form can throw EncodingException.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public class EncryptedDigest : br.com.prinodor.asn1.ASN1OctetString {
        public EncryptedDigest() {
        }
        public EncryptedDigest(sbyte[] value) : base(value) {
        }
        public EncryptedDigest(br.com.prinodor.asn1.ByteSource value) : base(value) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public EncryptedDigest(br.com.prinodor.asn1.ASN1Object @object) : base(@object) {
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            visitor.visit(this);
        }
    }
}
