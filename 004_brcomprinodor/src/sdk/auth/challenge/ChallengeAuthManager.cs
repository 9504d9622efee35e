/*
 * Issues random challenges and checks a peer's signed answer to one, together with the peer's
 * certificate. generateChallange makes random bytes and returns them as Base64 text. checkResponse
 * decodes the challenge, response and certificate with decode, checks the signature against the
 * certificate's public key, and only then runs the certificate checks in verifyCert. The
 * minimumKeySize field, changed through setMinimunKeySize, is what verifyCert's key size check
 * enforces.
 */
namespace br.com.prinodor.sdk.auth.challenge {
    using System;
    
    
    public class ChallengeAuthManager {
        
        /// <summary>
        /// Passed to PolicyVerifier in verifyCert as the list of policies to match.
        /// </summary>
        private static readonly System.String[] SECRET_ICP_BRASIL_POLICIES;
        
        private br.com.prinodor.sdk.crl.CRLManager crlManager;
        
        private int minimumKeySize;
        
        private br.com.prinodor.sdk.manager.CertificateManager certMgr;
        
        public ChallengeAuthManager(br.com.prinodor.sdk.crl.CRLManager crlManager, br.com.prinodor.sdk.manager.CertificateManager certMgr) {
            this.crlManager = crlManager;
            this.certMgr = certMgr;
            // Default minimum key size until setMinimunKeySize changes it.
            this.minimumKeySize = 1024;
        }
        
        /// <summary>
        /// challangeSize counts raw bytes before encoding; zero or a negative value throws instead
        /// of returning an empty challenge.
        /// </summary>
        public virtual System.String generateChallange(int challangeSize) {
            if ((challangeSize < 1)) {
                throw new java.lang.IllegalArgumentException("challangeSize parameter must be bigger than 0");
            }
            java.security.SecureRandom random = new java.security.SecureRandom();
            sbyte[] challange = new sbyte[challangeSize];
            random.nextBytes(challange);
            return ChallengeAuthManager.encode(challange);
        }
        
        /// <summary>
        /// Returns false when the signature does not verify, and the certificate is then never
        /// checked. When it does verify, a chain status of 1 throws InvalidPeerCertificateException
        /// carrying the chain, even though result was already set to true.
        /// </summary>
        public virtual bool checkResponse(System.String challange, System.String response, System.String peerCertB64) {
            bool result = false;
            sbyte[] challangeBytes = ChallengeAuthManager.decode(challange);
            sbyte[] responseBytes = ChallengeAuthManager.decode(response);
            sbyte[] peerCertBytes = ChallengeAuthManager.decode(peerCertB64);
            br.com.prinodor.pkix.x509.X509CertificateImpl peerCert = new br.com.prinodor.pkix.x509.X509CertificateImpl(peerCertBytes);
            if (this.verifyResponse(challangeBytes, responseBytes, peerCert)) {
                br.com.prinodor.sdk.certificate.CertificateStatusChain chain = this.verifyCert(peerCert);
                result = true;
                if ((chain.getCertChainStatus() == 1)) {
                    throw new br.com.prinodor.sdk.auth.InvalidPeerCertificateException(br.com.prinodor.sdk.bundle.SDKResourceBundle.getInstance().getString("INVALID_CERTIFICATE"), chain);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds a verifier over certMgr and crlManager, adding basic constraint, key size and key
        /// usage checks before running it.
        /// </summary>
        private br.com.prinodor.sdk.certificate.CertificateStatusChain verifyCert(br.com.prinodor.pkix.x509.X509CertificateImpl peerCert) {
            br.com.prinodor.sdk.certificate.CertificateVerifier verifier = new br.com.prinodor.sdk.certificate.CertificateVerifier(true, this.certMgr, this.crlManager);
            br.com.prinodor.sdk.certificate.BasicConstraintVerifier basicConstrain = new br.com.prinodor.sdk.certificate.BasicConstraintVerifier(false);
            verifier.addVerifier(basicConstrain);
            br.com.prinodor.sdk.certificate.KeySizeVerifier keysizeVerifier = new br.com.prinodor.sdk.certificate.KeySizeVerifier(this.minimumKeySize);
            verifier.addVerifier(keysizeVerifier);
            // Usage indices 0 and 1 are handed to KeyUsageVerifier as they stand.
            int[] usages = new int[2];
            usages[0] = 0;
            usages[1] = 1;
            br.com.prinodor.sdk.certificate.KeyUsageVerifier keyUsageVerifier = new br.com.prinodor.sdk.certificate.KeyUsageVerifier(usages, false);
            verifier.addVerifier(keyUsageVerifier);
            // The chain holds only the peer certificate and is checked at the current time.
            br.com.prinodor.pkix.x509.X509CertificateImpl[] certChain = new br.com.prinodor.pkix.x509.X509CertificateImpl[1];
            certChain[0] = peerCert;
            br.com.prinodor.sdk.certificate.CertificateStatusChain chainStatus = verifier.verify(certChain, new java.util.Date());
            br.com.prinodor.sdk.certificate.PolicyVerifier policyVerifier = new br.com.prinodor.sdk.certificate.PolicyVerifier(ChallengeAuthManager.SECRET_ICP_BRASIL_POLICIES);
            // If PolicyVerifier.verify returns normally, a NOT_SIGN_ICPBRASIL_CERT exception is
            // added to the first certificate's status. If it throws PolicyException, nothing is
            // added.
            try {
                policyVerifier.verify(peerCert);
                chainStatus.getCertStatusList()[0].addException(new br.com.prinodor.sdk.certificate.exceptions.CertificateVerifierException(br.com.prinodor.sdk.bundle.SDKResourceBundle.getInstance().getString("NOT_SIGN_ICPBRASIL_CERT")));
            }
            catch (br.com.prinodor.sdk.certificate.exceptions.PolicyException policyEx) {
            }
            return chainStatus;
        }
        
        /// <summary>
        /// Any null input or a null public key gives false, and so do the three caught signature
        /// exceptions.
        /// </summary>
        private bool verifyResponse(sbyte[] challange, sbyte[] response, br.com.prinodor.pkix.x509.X509CertificateImpl peerCert) {
            bool status = false;
            if ((((challange != null) 
                        && (response != null)) 
                        && (peerCert != null))) {
                java.security.PublicKey key = peerCert.getPublicKey();
                if ((((System.Object) key) != null)) {
                    try {
                        // The algorithm name joins SHA1 with the key's own algorithm, so an RSA
                        // key gives "SHA1withRSA".
                        java.security.Signature signature = java.security.Signature.getInstance("SHA1with" + ((java.security.Key) key).getAlgorithm());
                        signature.initVerify(key);
                        signature.update(challange);
                        status = signature.verify(response);
                    }
                    catch (java.security.NoSuchAlgorithmException nsaEx) {
                    }
                    catch (java.security.InvalidKeyException ikEx) {
                    }
                    catch (java.security.SignatureException sEx) {
                    }
                }
            }
            return status;
        }
        
        /// <summary>
        /// Values of 8 or less are ignored. Larger values round up to a multiple of 8 with a floor
        /// of 512: 1001 gives ceil(125.125) = 126, so 1008, and 300 gives 304, raised to 512.
        /// </summary>
        public virtual void  setMinimunKeySize(int keysize) {
            if ((keysize > 8)) {
                this.minimumKeySize = (((int) ((System.Math.Ceiling(((double) keysize) / 8)))) * 8);
                if ((this.minimumKeySize < 512)) {
                    this.minimumKeySize = 512;
                }
            }
        }
        
        public virtual int getMinimunKeySize() {
            return this.minimumKeySize;
        }
        
        /// <summary>
        /// Base64-encodes the bytes and turns the encoded bytes into a string; decode reverses
        /// this.
        /// </summary>
        public static System.String encode(sbyte[] data) {
            sbyte[] encoded = br.com.prinodor.misc.Base64.base64Encode(data);
            return global::com.ms.vjsharp.lang.StringImpl.createString(encoded);
        }
        
        public static sbyte[] decode(System.String data) {
            return br.com.prinodor.misc.Base64.base64Decode(global::com.ms.vjsharp.lang.StringImpl.getBytes(data));
        }
    }
}
