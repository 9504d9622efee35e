/*
 * Fetches a certificate revocation list, either by CA name and URL or by certificate, checks it,
 * and returns it. The repository is tried first. When it has no list, throws, or holds one that
 * fails checkCRL, the list is downloaded instead. A downloaded list that passes checkCRL is
 * written back to the repository. Both getCRL overloads judge the list against the issuer
 * certificate and the date read from the ICurrentDate source.
 */
using System;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.sdk.crl.exceptions;
using br.com.prinodor.sdk.date;

namespace br.com.prinodor.sdk.crl
{
    public partial class CRLManager
    {
        /// <summary>
        /// Acts as a cache keyed by CA name or by certificate. Its exceptions are swallowed so that
        /// lookups fall back to download.
        /// </summary>
        private ICRLRepository crlRepository;
        /// <summary>
        /// Passed to the download helpers each time the repository yields nothing usable.
        /// </summary>
        private CRLRetrieverParameters @params;
        /**
         * Data Atual(Computador Local)
         */
        private ICurrentDate currentDate;

        /**
         *
         * @param crlRepository
         */
        public CRLManager(ICRLRepository crlRepository)
            : this(crlRepository, new CRLRetrieverParameters())
        {
        }

        public CRLManager(ICRLRepository crlRepository, CRLRetrieverParameters @params)
        {
            // Starts as the local clock. setCurrentDate can replace it so lists are judged against
            // another date.
            currentDate = new LocalComputerCurrentDate();
            this.crlRepository = crlRepository;
            this.@params = @params;
        }

        public virtual X509CRLImpl getCRL(String acName,String crlUrl, X509CertificateImpl certCA)
        {
            X509CRLImpl crl = null;
            // Read once, so the cached and the downloaded list are both judged at the same
            // instant.
            java.util.Date currentDate = this.currentDate.getCurrentDate();

            // A cached list that fails checkCRL throws CRLManagerException, which is caught here.
            // Control then falls through to a fresh download.
            try
            {
                crl = crlRepository.getCRL(acName);
                if (crl != null)
                {
                    checkCRL(crl, certCA, currentDate);
                    return crl;
                }
            }
            catch (CRLManagerException) { }
            catch (CRLRepositoryException) { }

            crl = downloadCRLFromURL(crlUrl, @params);
            if (crl != null)
            {

                // This check is outside any try, so a downloaded list that fails throws
                // CRLManagerException to the caller and is never stored.
                checkCRL(crl, certCA, currentDate);

                try
                {
                    // A failure to store is ignored; the checked list is still returned.
                    crlRepository.updateCRL(acName, crl);
                }
                catch (CRLRepositoryException) { }

                return crl;
            }

            // Reached only when the repository gave nothing usable and the download returned null.
            return null;
        }

        /**
         * @param cert
         * @param certCA
         * @return
         */
        public virtual X509CRLImpl getCRL(X509CertificateImpl cert,
            X509CertificateImpl certCA)
        {

            X509CRLImpl crl = null;
            java.util.Date currentDate = this.currentDate.getCurrentDate();

            try
            {
                // The repository is keyed by the certificate here, not by a CA name.
                crl = crlRepository.getCRL(cert);
                if (crl != null)
                {
                    checkCRL(crl, certCA, currentDate);
                    return crl;
                }
            } 
            catch (CRLManagerException) { }
            catch (CRLRepositoryException) { }

            // Uses the retriever built from the certificate itself.
            crl = downloadCRL(cert, @params);

            if (crl != null)
            {
                checkCRL(crl, certCA, currentDate);

                try
                {
                    crlRepository.updateCRL(cert, crl);
                }
                catch (CRLRepositoryException) { }

                return crl;
            }

            return null;

        }

        /**
         * A list is accepted when it is signed by the issuer's key and is still current at the
         * given date.
         */
        private static void checkCRL(X509CRLImpl crl, X509CertificateImpl certCA, java.util.Date currentDate)
        {
            try
            {
                // Any failure, including a signature mismatch, is wrapped so callers see only
                // CRLManagerException.
                crl.verify(certCA.getPublicKey());
            }
            catch (java.lang.Exception e)
            {
                throw new CRLManagerException("CRL signature does not verify with the issuer's key", e);
            }
            // A list without nextUpdate is never treated as stale. With nextUpdate on day 10 and a
            // current date of day 11, the list is rejected. At exactly the same instant, before is
            // false, so it is accepted.
            if (crl.getNextUpdate() != null && crl.getNextUpdate().before(currentDate))
                throw new CRLManagerException("CRL out of date: next update " + crl.getNextUpdate());
        }

        /**
         * @param cert
         * @return
         */
        public static X509CRLImpl downloadCRL(X509CertificateImpl cert)
        {
            return downloadCRL(cert, new CRLRetrieverParameters());
        }

        /**
         * @param cert
         * @param params
         * @return
         * @throws X509Exception
         */
        public static X509CRLImpl downloadCRL(X509CertificateImpl cert,
            CRLRetrieverParameters @params)
        {
            CRLRetriever retrieverCertificado = new CRLRetriever(cert, @params);
            java.util.Set crlSet = retrieverCertificado.retrieveCrl();
            // Both no result and an empty set yield null rather than an exception.
            if (crlSet == null || crlSet.size() == 0) {
                return null;
            }

            X509CRLImpl[] crlArray = new X509CRLImpl[crlSet.size()];
            crlSet.toArray(crlArray);
            // Only the first element in the set's iteration order is returned; any others are
            // dropped.
            return crlArray[0];
        }

        /**
         *
         * @param params
         * @return
         * @throws X509Exception
         * @throws URISyntaxException
         */
        public static X509CRLImpl downloadCRLFromURL(String crlUrl,
            CRLRetrieverParameters @params)
        {
            return CRLRetriever.retrieveFromURL(crlUrl);
        }

        /**
         *
         * @return
         * @throws X509Exception
         * @throws URISyntaxException
         */
        public static X509CRLImpl downloadCRLFromURL(String crlUrl)
        {
            return downloadCRLFromURL(crlUrl, new CRLRetrieverParameters());
        }

        /**
         *
         * @return
         */
        public virtual ICurrentDate getCurrentDate()
        {
            return currentDate;
        }

        /**
         *
         * @param currentDate
         */
        public virtual void setCurrentDate(ICurrentDate currentDate)
        {
            // Takes effect on the next getCRL call, since each call reads the date when it starts.
            this.currentDate = currentDate;
        }

        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
