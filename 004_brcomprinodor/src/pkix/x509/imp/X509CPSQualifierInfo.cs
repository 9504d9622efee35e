/*
 * Carries the URI of a policy qualifier as a plain string. getObject turns it into a CPSuri ASN.1
 * object for encoding, decode reads it back from encoded bytes, and getOid reports the fixed OID
 * field for this qualifier kind.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkix.x509.imp {
    public class X509CPSQualifierInfo : X509PolicyQualifierInfo {
        public static readonly string OID = "1.3.6.1.5.5.7.2.1";
        private string uri;

        /// <summary>
        /// Leaves uri null so that decode can fill it in after construction.
        /// </summary>
        [JavaFlags(4)]
        public X509CPSQualifierInfo()
            : base(0) {
        }

        public X509CPSQualifierInfo(string uri)
            : base(0) {
            this.uri = uri;
        }

        public override string getOid() {
            return OID;
        }

        public virtual string getUri() {
            return uri;
        }

        [JavaFlags(4)]
        public override ASN1Object getObject() {
            return new CPSuri(uri);
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decode(sbyte[] value) {
            // The bytes are parsed by a fresh CPSuri and only its text is kept. If decoding throws
            // a DecodingException, the previous uri stays unchanged.
            CPSuri asn = new CPSuri();
            asn.decode(value);
            uri = asn.getText();
        }

        /// <summary>
        /// The tab indent is not used; the output is one bracketed line such as [CPSQualifierInfo
        /// uri="x"].
        /// </summary>
        public override void toString(StringBuffer sb, string tab) {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("[CPSQualifierInfo uri=\"").append(uri).ToString()).append("\"]").ToString());
        }
    }
}
