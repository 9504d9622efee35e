namespace br.com.prinodor.sdk.crl
{
    /// <summary>
    /// Store of the CRLs already obtained, by issuer name or by the certificate's issuer; a null
    /// result means none is kept.
    /// </summary>
    public interface ICRLRepository
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/crl/exceptions/CRLRepositoryException;")]
        br.com.prinodor.pkix.x509.X509CRLImpl getCRL(string acName);

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/crl/exceptions/CRLRepositoryException;")]
        br.com.prinodor.pkix.x509.X509CRLImpl getCRL(br.com.prinodor.pkix.x509.X509CertificateImpl cert);

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/crl/exceptions/CRLRepositoryException;")]
        void updateCRL(string acName, br.com.prinodor.pkix.x509.X509CRLImpl crl);

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/crl/exceptions/CRLRepositoryException;")]
        void updateCRL(br.com.prinodor.pkix.x509.X509CertificateImpl cert, br.com.prinodor.pkix.x509.X509CRLImpl crl);
    }
}
