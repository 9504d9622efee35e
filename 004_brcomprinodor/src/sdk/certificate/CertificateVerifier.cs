/*
 * Runs a configurable list of checks on the first certificate of a chain and gathers the results
 * into a CertificateStatusChain. Callers register ICertificateVerifier checks with addVerifier.
 * Each verify call copies them into a working list and, unless turned off, appends a validity-date
 * check and a revocation check bound to the date given to that call. When path checking is on, the
 * path is first built through CertificatePath and checked by CertificatePathVerifier, and the
 * first certificate's signature is tested with the second one's key. Failures of type
 * CertificateVerifierException or X509Exception are recorded on statuses instead of propagating.
 */
using System;
namespace br.com.prinodor.sdk.certificate
{
    using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
    using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
    using CRLManager = br.com.prinodor.sdk.crl.CRLManager;
    using CertificateManager = br.com.prinodor.sdk.manager.CertificateManager;
    using CertificateVerifierException = br.com.prinodor.sdk.certificate.exceptions.CertificateVerifierException;

    public partial class CertificateVerifier
    {
        /// <summary>
        /// Working list, rebuilt on each verify call from externalVerifierList plus the defaults.
        /// </summary>
        private java.util.ArrayList verifierList;
        /// <summary>
        /// Checks registered by callers. They run in registration order, before the defaults.
        /// </summary>
        private java.util.ArrayList externalVerifierList;
        /// <summary>
        /// Created only when a certificate manager is given. Path building uses it, and it is
        /// passed to the revocation check.
        /// </summary>
        private CertificatePath certPath;
        private bool checkCertificatePath;
        private java.util.Date baseDate;
        private CRLManager crlManager;
        private CertificateManager certManager;
        /// <summary>
        /// True by default, and read anew on each verify call.
        /// </summary>
        private bool useDefaultVerifiers;

        public CertificateVerifier(bool checkCertificatePath, CertificateManager certManager, CRLManager crlManager)
        {
            this.useDefaultVerifiers = true;
            externalVerifierList = new java.util.ArrayList();
            this.certManager = certManager;
            this.checkCertificatePath = checkCertificatePath;
            this.crlManager = crlManager;
            if (certManager != null)
                certPath = new CertificatePath(certManager);
        }

        public virtual CertificateStatusChain verify(X509CertificateImpl[] certChain, java.util.Date baseDate)
        {
            // verify the current certificate, with external verifiers
            // and, if the flag checkCertificatePath is true also
            // the certification path
            this.baseDate = baseDate;
            // Rebuilding the working list here keeps the default checks from piling up over
            // repeated calls, since they are appended again each time.
            copyVerifiers();
            if (useDefaultVerifiers)
                addDefaultVerifiers();
            CertificateStatus[] certStatusList = null;
            if (checkCertificatePath)
            {
                certStatusList = verifyCertificatePath(certChain);
                // A path of one certificate has no issuer key to test, and CertificatePathVerifier
                // has already marked it untrusted.
                if (certStatusList.Length > 1)
                {
                    try
                    {
                        verifySignature(certStatusList[0].getCertificate(), certStatusList[1].getCertificate().getPublicKey());
                    }
                    catch (CertificateVerifierException exception)
                    {
                        exception.printStackTrace();
                        certStatusList[0].addException(exception);
                    }
                }
            }
            else
            {
                certStatusList = new CertificateStatus[1];
                certStatusList[0] = new CertificateStatus();
                // Only certChain[0] is wrapped, and the rest of the array is ignored when path
                // checking is off.
                certStatusList[0].setCertificate(certChain[0]);
            }
            int verifiersCount = verifierList.size();
            for (int i = 0; i < verifiersCount; i++)
            {
                ICertificateVerifier verifier = ((ICertificateVerifier) verifierList.get(i));
                try
                {
                    // Every check runs on certChain[0], even after an earlier check failed, so one
                    // status can collect several exceptions.
                    verifier.verify(certChain[0]);
                }
                catch (CertificateVerifierException exception)
                {
                    certStatusList[0].addException(exception);
                }
                catch (X509Exception exception)
                {
                    // The X509Exception is wrapped so that statuses hold only
                    // CertificateVerifierException objects.
                    CertificateVerifierException e = new CertificateVerifierException(exception);
                    certStatusList[0].addException(e);
                }
            }
            int certChainStatus = CertificateStatusChain.STATUS_OK;
            // Example: statuses with codes 0, 1, 0 give STATUS_ERROR, while all 0 gives STATUS_OK.
            for (int i = 0; i < certStatusList.Length; i++)
            {
                if (certStatusList[i].getStatus() == CertificateStatus.STATUS_ERROR)
                    certChainStatus = CertificateStatusChain.STATUS_ERROR;
            }
            return new CertificateStatusChain(certStatusList, certChainStatus);
        }

        /// <summary>
        /// Checks that cert is signed by the key (its issuer's public key); any failure is
        /// reported as CertificateVerifierException.
        /// </summary>
        public virtual void verifySignature(X509CertificateImpl cert, java.security.PublicKey key)
        {
            try
            {
                cert.verify(key);
            }
            catch (java.lang.Exception e)
            {
                throw new CertificateVerifierException("Certificate signature does not verify", e);
            }
        }

        /// <summary>
        /// Takes effect on the next verify call. The same verifier added twice runs twice.
        /// </summary>
        public virtual void addVerifier(ICertificateVerifier verifier)
        {
            externalVerifierList.add(verifier);
        }

        public virtual void removeVerifier(ICertificateVerifier verifier)
        {
            // Removes one matching entry from the registered list; the default checks are not
            // affected.
            externalVerifierList.remove(verifier);
        }

        /// <summary>
        /// Returns only the checks that callers registered, never the defaults.
        /// </summary>
        public virtual ICertificateVerifier[] getVerifiers()
        {
            ICertificateVerifier[] verifiers = new ICertificateVerifier[externalVerifierList.size()];
            externalVerifierList.toArray(verifiers);
            return verifiers;
        }

        public virtual void setUseDefaultVerifiers(bool useDefaultVerifiers)
        {
            this.useDefaultVerifiers = useDefaultVerifiers;
        }
        
        private void  addDefaultVerifiers()
        {
            verifierList.add(new ValidityDateVerifier(baseDate));
            verifierList.add(new RevocationStateVerifier(crlManager, certPath, baseDate));
        }
        
        private void  copyVerifiers()
        {
            verifierList = new java.util.ArrayList();
            for (int i = 0; i < externalVerifierList.size(); i++)
                verifierList.add(externalVerifierList.get(i));
        }
        
        /// <summary>
        /// Needs certPath, so path checking requires a non-null certificate manager. The array
        /// comes from CertificatePath, and CertificatePathVerifier replaces its entries from
        /// position 1 on.
        /// </summary>
        private CertificateStatus[] verifyCertificatePath(X509CertificateImpl[] certChain)
        {
            CertificateStatus[] certStatusList = certPath.getCertificationPath(certChain);
            CertificatePathVerifier verifier = new CertificatePathVerifier(certManager, baseDate, crlManager);
            verifier.verify(certStatusList);
            return certStatusList;
        }

        public virtual void removeAllVerifiers()
        {
            // Default checks are still appended on later calls unless
            // setUseDefaultVerifiers(false) has been called.
            externalVerifierList.clear();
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
