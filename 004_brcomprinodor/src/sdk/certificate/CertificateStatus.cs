/*
 * Holds the outcome of verifying one certificate: the certificate, a status code, the
 * CertificateVerifierException objects collected for it, and whether it is self-signed. Checks
 * report problems through addException, which latches the status to STATUS_ERROR.
 * CertificateVerifier later reads each status to decide the status of the whole chain.
 */
namespace br.com.prinodor.sdk.certificate
{
    using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
    using CertificateVerifierException = br.com.prinodor.sdk.certificate.exceptions.CertificateVerifierException;

    public class CertificateStatus
    {
        public const int STATUS_OK = 0;
        public const int STATUS_ERROR = 1;
        
        private X509CertificateImpl cert;
        private int status;
        private java.util.ArrayList exceptionList;
        /// <summary>
        /// Set only in setCertificate, and false until a certificate is set.
        /// </summary>
        private bool selfSigned;
        
        public CertificateStatus()
        {
            status = STATUS_OK;
            exceptionList = new java.util.ArrayList();
        }
        
        public virtual X509CertificateImpl getCertificate()
        {
            return cert;
        }
        
        public virtual void  setCertificate(X509CertificateImpl cert)
        {
            this.cert = cert;
            // The certificate must be non-null. Self-signed here only means that issuer and
            // subject compare equal; the signature is not tested.
            selfSigned = this.cert.getIssuer().Equals(this.cert.getSubject());
        }
        
        public virtual CertificateVerifierException[] getExceptionList()
        {
            // Builds a new array on each call, in insertion order, so callers who change it do not
            // affect this status.
            CertificateVerifierException[] list = new CertificateVerifierException[exceptionList.size()];
            for (int i = 0; i < exceptionList.size(); i++)
                list[i] = (CertificateVerifierException) exceptionList.get(i);
            return list;
        }
        
        public virtual void  addException(CertificateVerifierException exception)
        {
            exceptionList.add(exception);
            // Once set to STATUS_ERROR the status never returns to STATUS_OK. An exception added
            // twice is kept as two entries.
            status = STATUS_ERROR;
        }
        
        public virtual int getStatus()
        {
            return status;
        }
        
        public virtual bool isSelfSigned()
        {
            return selfSigned;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
