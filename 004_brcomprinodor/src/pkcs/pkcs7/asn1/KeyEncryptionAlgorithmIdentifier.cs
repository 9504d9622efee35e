/*
 * Algorithm identifier subtype that adds only a visitor hook, so a PKCS7Visitor can handle it
 * apart from other algorithm identifiers while encoding stays as in the base class.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7.asn1 {
    public class KeyEncryptionAlgorithmIdentifier : br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier {
        public KeyEncryptionAlgorithmIdentifier() {
        }
        /// <seealso cref="br.com.prinodor.asn1.ASN1Object.Accept(ASN1Visitor)">
        /// </seealso>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor) {
            visitor.visit(this);
        }
    }
}
