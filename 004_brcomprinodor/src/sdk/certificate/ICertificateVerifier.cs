namespace br.com.prinodor.sdk.certificate
{
    /// <summary>
    /// One check on a certificate; a failed check throws CertificateVerifierException.
    /// </summary>
    public interface ICertificateVerifier
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/sdk/certificate/exceptions/CertificateVerifierException;br/com/prinodor/pkix/x509/X509Exception;")]
        void verify(br.com.prinodor.pkix.x509.X509CertificateImpl cert);
    }
}
