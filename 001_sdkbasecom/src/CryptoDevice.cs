/*
 * Declares what a signing source must supply: the user's certificate, its private key and a PKCS#7
 * provider configuration.
 */
using java.security;
using br.com.prinodor.pkcs.pkcs11;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkcs.pkcs7;

namespace sdk_base_com
{
    public interface CryptoDevice
    {
        X509CertificateImpl getUserCertificate();
        PrivateKey getPrivateKey();
        PKCS7ProviderConfiguration getPKCS7ProviderConf();
    }
}
