/*
 * Wraps the certificate a client presented on an HTTP request and answers questions about it on
 * demand. The constructor turns the request's certificate bytes into a one-element chain. It marks
 * the client authenticated only when those bytes exist. isValid runs the chain verifier once and
 * caches both the verdict and the chain status, so getValidationStatus yields null until isValid
 * has run. ICP-Brasil details are parsed from the first chain element on first request and cached
 * the same way.
 */
namespace br.com.prinodor.sdk.auth.ssl {
    using System;
    
    
    public class SSLServletAuthentication {
        
        private bool clientAuthenticated;
        
        private br.com.prinodor.pkix.x509.X509CertificateImpl[] certChain;
        
        /// <summary>
        /// Set before verification starts, so later isValid calls return the cached result even
        /// when given different managers or key sizes.
        /// </summary>
        private bool validationChecked;
        
        private bool valid;
        
        private bool icpBrasilParsed;
        
        private br.com.prinodor.sdk.certificate.ICPBrasilInformations icpBrasilInfos;
        
        private br.com.prinodor.sdk.certificate.CertificateStatusChain chainStatus;
        
        public SSLServletAuthentication(System.Web.HttpRequest request) {
            this.init(request);
        }
        
        private void init(System.Web.HttpRequest request) {
            System.Web.HttpClientCertificate clientCert = request.ClientCertificate;
            // Null or empty bytes mean no client certificate was presented; the object then stays
            // unauthenticated, and every accessor returns null or false.
            sbyte[] clientCertBytes = this.getByteArray(clientCert.Certificate);
            // The request exposes only one certificate, so the chain has a single element; the
            // copy loop below works for any length.
            java.security.cert.Certificate[] certs = new java.security.cert.Certificate[1];
            if (((clientCertBytes != null) 
                        && (clientCertBytes.Length > 0))) {
                certs[0] = new br.com.prinodor.pkix.x509.X509CertificateImpl(clientCertBytes);
                this.validationChecked = false;
                this.clientAuthenticated = true;
                this.certChain = new br.com.prinodor.pkix.x509.X509CertificateImpl[certs.Length];
                for (int i = 0; (i < certs.Length); i++) {
                    // Elements already of the wrapper type are reused by cast; others go through
                    // the converting constructor.
                    if (!(((System.Object) certs[i]) is br.com.prinodor.pkix.x509.X509CertificateImpl)) {
                        this.certChain[i] = new br.com.prinodor.pkix.x509.X509CertificateImpl(certs[i]);
                    }
                    else {
                        this.certChain[i] = ((br.com.prinodor.pkix.x509.X509CertificateImpl) ((System.Object) certs[i]));
                    }
                }
            }
        }
        
        public virtual bool isValid(bool enableICPBrasilChecking, br.com.prinodor.sdk.crl.CRLManager crlManager, int minimumKeySize, br.com.prinodor.sdk.manager.CertificateManager certManager) {
            if (!this.validationChecked) {
                if (this.clientAuthenticated) {
                    this.validationChecked = true;
                    // The verifier is built from the passed managers and extended with
                    // basic-constraint, key-size and key-usage checks, then verify runs once
                    // against the current time.
                    br.com.prinodor.sdk.certificate.CertificateVerifier verifier = new br.com.prinodor.sdk.certificate.CertificateVerifier(true, certManager, crlManager);
                    br.com.prinodor.sdk.certificate.BasicConstraintVerifier basicConstrain = new br.com.prinodor.sdk.certificate.BasicConstraintVerifier(false);
                    verifier.addVerifier(basicConstrain);
                    br.com.prinodor.sdk.certificate.KeySizeVerifier keysizeVerifier = new br.com.prinodor.sdk.certificate.KeySizeVerifier(minimumKeySize);
                    verifier.addVerifier(keysizeVerifier);
                    int[] usages = new int[2];
                    usages[0] = 3;
                    usages[1] = 2;
                    br.com.prinodor.sdk.certificate.KeyUsageVerifier keyUsageVerifier = new br.com.prinodor.sdk.certificate.KeyUsageVerifier(usages, false);
                    verifier.addVerifier(keyUsageVerifier);
                    this.chainStatus = verifier.verify(this.certChain, new java.util.Date());
                    // Only a chain status of zero counts as valid; any other code is kept for
                    // getValidationStatus.
                    if ((this.chainStatus.getCertChainStatus() == 0)) {
                        this.valid = true;
                    }
                    else {
                        this.valid = false;
                    }
                }
            }
            return this.valid;
        }
        
        public virtual br.com.prinodor.sdk.certificate.ICPBrasilInformations getICPBrasilInformations() {
            if ((this.clientAuthenticated && !this.icpBrasilParsed)) {
                // The result is cached even when null, because icpBrasilParsed is set either way.
                this.icpBrasilInfos = br.com.prinodor.sdk.certificate.ICPBrasilInformations.getICPBrasilInformations(this.certChain[0]);
                this.icpBrasilParsed = true;
            }
            return this.icpBrasilInfos;
        }
        
        public virtual br.com.prinodor.pkix.x509.X509CertificateImpl getClientCertificate() {
            br.com.prinodor.pkix.x509.X509CertificateImpl clientCert = null;
            if (this.clientAuthenticated) {
                clientCert = this.certChain[0];
            }
            return clientCert;
        }
        
        public virtual bool isClientAuthenticated() {
            return this.clientAuthenticated;
        }
        
        public virtual br.com.prinodor.sdk.certificate.CertificateStatusChain getValidationStatus() {
            br.com.prinodor.sdk.certificate.CertificateStatusChain status = null;
            if (this.clientAuthenticated) {
                status = this.chainStatus;
            }
            return status;
        }
        
        /// <summary>
        /// Reinterprets each unsigned byte as signed, so 200 becomes -56; the length is kept, and
        /// null maps to null.
        /// </summary>
        private sbyte[] getByteArray(byte[] ub) {
            if ((ub == null)) {
                return null;
            }
            sbyte[] b = new sbyte[ub.Length];
            for (int i = 0; (i < b.Length); i++) {
                b[i] = (sbyte) ub[i];
            }
            return b;
        }
    }
}
