/*
 * Checks the issuer links of a certification path after CertificateVerifier has built it,
 * replacing each status after the first with a fresh one. For each position from 1 onward it
 * builds a CertificateVerifier with CA-oriented checks and runs it on that certificate alone. It
 * then tests that certificate's signature with the next certificate's public key, or with its own
 * key for the last one. Position 0 is left to the caller, which tests it against position 1. A
 * path of one certificate gets NotTrustedCertificateException instead.
 */
using System;
namespace br.com.prinodor.sdk.certificate
{
    using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
    using CRLManager = br.com.prinodor.sdk.crl.CRLManager;
    using CertificateManager = br.com.prinodor.sdk.manager.CertificateManager;
    using NotTrustedCertificateException = br.com.prinodor.sdk.certificate.exceptions.NotTrustedCertificateException;

    public class CertificatePathVerifier
    {
        public CertificatePathVerifier(CertificateManager certManager, java.util.Date baseDate, CRLManager crlManager)
        {
            this.baseDate = baseDate;
            this.crlManager = crlManager;
            this.certManager = certManager;
        }
        
        public virtual void  verify(CertificateStatus[] certStatusList)
        {
            CertificatePathVerifier enclosingInstance = this;
            // Example with length 3: i=1 takes j=2 and checks certificate 1 with certificate 2's
            // key. i=2 keeps j=2 and checks certificate 2 with its own key.
            if (certStatusList.Length > 1)
            {
                for (int i = 1; i < certStatusList.Length; i++)
                {
                    int j = i;
                    if (i != certStatusList.Length - 1)
                        j = j + 1;
                    X509CertificateImpl cert = certStatusList[j].getCertificate();
                    java.security.PublicKey key = cert.getPublicKey();
                    CertificateVerifier verifier = enclosingInstance.getCertificateVerifier();
                    // The inner verifier is built with path checking off, so it returns a chain
                    // holding one status for this certificate alone. A failed signature test is
                    // added to that same status.
                    CertificateStatusChain certChain = verifier.verify(new X509CertificateImpl[]{certStatusList[i].getCertificate()}, baseDate);
                    try
                    {
                        verifier.verifySignature(certStatusList[i].getCertificate(), key);
                    }
                    catch (br.com.prinodor.sdk.certificate.exceptions.CertificateVerifierException exception)
                    {
                        certChain.getCertStatusList()[0].addException(exception);
                    }
                    // Overwrites the entry, so exceptions that the incoming status at position i
                    // carried are not kept.
                    certStatusList[i] = certChain.getCertStatusList()[0];
                }
            }
            else
                certStatusList[0].addException(new NotTrustedCertificateException());
        }

        /// <summary>
        /// Creates a new verifier on each call, so each path position gets its own check list.
        /// Without a CRL manager, the default date and revocation checks are turned off and only a
        /// date check is added. With one, the defaults run after the added checks. Every position
        /// also requires a CA basic constraint and passes KeyUsageVerifier the value 5.
        /// </summary>
        private CertificateVerifier getCertificateVerifier()
        {
            CertificateVerifier verifier = new CertificateVerifier(false, certManager, crlManager);
            if (crlManager == null)
            {
                verifier.setUseDefaultVerifiers(false);
                verifier.addVerifier(new ValidityDateVerifier(baseDate));
            }
            verifier.addVerifier((ICertificateVerifier)new BasicConstraintVerifier(true));
            verifier.addVerifier(new KeyUsageVerifier(new int[]{5}));
            return verifier;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0)]
        public CertificateManager certManager;
        
        /// <summary>
        /// Date against which validity is judged; it is handed to each inner verifier and date
        /// check.
        /// </summary>
        private java.util.Date baseDate;
        
        private CRLManager crlManager;
        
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
