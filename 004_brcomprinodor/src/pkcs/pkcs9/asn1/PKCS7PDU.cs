using ContentInfo = br.com.prinodor.pkix.cms.asn1.ContentInfo;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa a PDU ASN1 PKCS7PDU.
     * 
     * @version 1.0
     */
    public class PKCS7PDU : ContentInfo {

        /// <summary>
        /// Passes this as a PKCS7PDU, so the visitor treats the PDU separately from a plain
        /// ContentInfo.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
