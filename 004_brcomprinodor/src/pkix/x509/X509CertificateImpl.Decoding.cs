/*
 * Holds the parts kept for an X.509 certificate and builds one from its encoded bytes: the
 * constructor runs the license check, stores the key factory provider and then passes the bytes to
 * decode.
 */
using System;

namespace br.com.prinodor.pkix.x509
{

    using global::com.ms.vjsharp.cor;

    public partial class X509CertificateImpl
    {
        private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier signatureAlgorithmIdentifier;
        private br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo encodedPublicKey;
        private br.com.prinodor.pkix.x509.exp.asn1.Certificate certificate;
        private br.com.prinodor.pkix.x509.exp.asn1.TBSCertificate tbsCertificate;

        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public X509CertificateImpl(sbyte[] encodedCertificate, System.String keyFactoryProvider)
        {
            br.com.prinodor.j128.License.checkJ128X509License();
            // Set before decode is called.
            this.keyFactoryProvider = keyFactoryProvider;
            decode(encodedCertificate);
        }
    }
}
