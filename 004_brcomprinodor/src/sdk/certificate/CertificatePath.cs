/*
 * Builds a certification path for an end certificate by walking from it up to a self-signed
 * certificate, using CA certificates loaded from a certificate manager plus any extra certificates
 * supplied with the chain. Two maps index the known certificates, one by hex-encoded subject key
 * identifier and one by subject name. A certificate's authority key identifier, when present,
 * selects its issuer from the first map; otherwise its issuer name selects from the second. The
 * constructor loads the CA set once, and each path request adds the caller's chain to the maps,
 * builds the path, then rebuilds the maps from the CA set alone.
 */
using System;
namespace br.com.prinodor.sdk.certificate
{
    using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
    using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
    using X509Principal = br.com.prinodor.pkix.x509.X509Principal;
    using X509AuthorityKeyIdentifierExtension = br.com.prinodor.pkix.x509.extns.X509AuthorityKeyIdentifierExtension;
    using X509SubjectKeyIdentifierExtension = br.com.prinodor.pkix.x509.extns.X509SubjectKeyIdentifierExtension;
    using BaseConvertion = br.com.prinodor.misc.BaseConvertion;
    using CertificateManager = br.com.prinodor.sdk.manager.CertificateManager;
    using CertificateManagerException = br.com.prinodor.sdk.manager.exceptions.CertificateManagerException;
    using NotTrustedCertificateException = br.com.prinodor.sdk.certificate.exceptions.NotTrustedCertificateException;

    public class CertificatePath
    {
        /// <summary>
        /// Intermediate CAs followed by root CAs, in the order getCACerts returns them; both maps
        /// are rebuilt from this array after every path request.
        /// </summary>
        private X509CertificateImpl[] trustedCertificates;
        /// <summary>
        /// Maps a subject X509Principal to its certificate. When two trusted certificates share a
        /// subject, the later one in trustedCertificates replaces the earlier, so a root replaces
        /// an intermediate.
        /// </summary>
        private java.util.HashMap subjectList;
        /// <summary>
        /// Keys are BaseConvertion.toHex strings of the subject key identifier, so a lookup by raw
        /// bytes must apply the same conversion, as getCertificate(sbyte[]) does.
        /// </summary>
        private java.util.HashMap keyIdentifierList;
        private CertificateManager certManager;
        
        public CertificatePath(CertificateManager certManager)
        {
            this.certManager = certManager;
            // certManager must be set before getCACerts runs, and both maps are built from the
            // array it returns.
            trustedCertificates = getCACerts();
            makeKeyIdentifierList(trustedCertificates);
            makeSubjectList(trustedCertificates);
        }
        
        /// <summary>
        /// Returns certChain[0] first, followed by each issuer found in turn. A null or empty chain
        /// fails at certChain[0]. Missing issuers are recorded as exceptions on the returned
        /// statuses rather than thrown.
        /// </summary>
        public virtual CertificateStatus[] getCertificationPath(X509CertificateImpl[] certChain)
        {
            java.util.ArrayList certificatePath = new java.util.ArrayList();
            CertificateStatus end = new CertificateStatus();
            end.setCertificate(certChain[0]);
            certificatePath.add(end);
            // Entries from index 1 on are added only when their key or subject is not already
            // known, so a trusted CA entry wins over a supplied one.
            addKeyIdentifierList(certChain);
            addSubjectList(certChain);
            // A self-signed end certificate yields a one-element path and no lookup is made.
            if (!end.isSelfSigned())
                makeCertificatePath(certificatePath, end);
            // Rebuilding drops the entries added from certChain, so they do not affect later
            // requests or getCertificate lookups.
            makeKeyIdentifierList(trustedCertificates);
            makeSubjectList(trustedCertificates);
            CertificateStatus[] certChainRet = new CertificateStatus[certificatePath.size()];
            certificatePath.toArray(certChainRet);
            return certChainRet;
        }
        
        private void  addSubjectList(X509CertificateImpl[] certChain)
        {
            if (certChain != null && certChain.Length > 1)
            {
                for (int i = 1; i < certChain.Length; i++)
                {
                    X509CertificateImpl cert = certChain[i];
                    // Self-issued certificates from the chain are never added, so a supplied root
                    // cannot end the path; only CA certificates from the manager can.
                    if (subjectList.get(cert.getSubject()) == null && !cert.getIssuer().Equals(cert.getSubject()))
                        subjectList.put(cert.getSubject(), cert);
                }
            }
        }
        
        private void  makeSubjectList(X509CertificateImpl[] trustedCertificates)
        {
            // A new map replaces the old one, which is how chain entries from the last request are
            // discarded.
            subjectList = new java.util.HashMap();
            for (int i = 0; i < trustedCertificates.Length; i++)
            {
                X509CertificateImpl cert = trustedCertificates[i];
                subjectList.put(cert.getSubject(), cert);
            }
        }
        
        private void  makeKeyIdentifierList(X509CertificateImpl[] trustedCertificates)
        {
            keyIdentifierList = new java.util.HashMap();
            for (int i = 0; i < trustedCertificates.Length; i++)
            {
                X509CertificateImpl cert = trustedCertificates[i];
                string identifier = getSubjectKeyIdentifier(cert);
                // Certificates without a subject key identifier can be found only through
                // subjectList.
                if (identifier != null)
                    keyIdentifierList.put(identifier, cert);
            }
        }
        
        private void  addKeyIdentifierList(X509CertificateImpl[] certChain)
        {
            if (certChain != null && certChain.Length > 1)
            {
                for (int i = 1; i < certChain.Length; i++)
                {
                    X509CertificateImpl cert = certChain[i];
                    string identifier = getSubjectKeyIdentifier(cert);
                    if (identifier != null && !cert.getIssuer().Equals(cert.getSubject()))
                    {
                        if (keyIdentifierList.get(identifier) == null)
                            keyIdentifierList.put(identifier, cert);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns null when the extension or its key id is absent; a null result makes
        /// makeCertificatePath match by issuer name instead.
        /// </summary>
        private string getAuthorityKeyIdentifier(X509CertificateImpl cert)
        {
            X509Extensions extns = cert.getExtensions();
            if (extns != null && extns.hasExtension(X509AuthorityKeyIdentifierExtension.OID))
            {
                X509AuthorityKeyIdentifierExtension ext = (X509AuthorityKeyIdentifierExtension) extns.getExtension(X509AuthorityKeyIdentifierExtension.OID);
                sbyte[] keyID = ext.getKeyId();
                if (keyID == null)
                    return null;
                else
                    return BaseConvertion.toHex(keyID);
            }
            else
                return null;
        }
        
        private string getSubjectKeyIdentifier(X509CertificateImpl cert)
        {
            X509Extensions extns = cert.getExtensions();
            if (extns != null && extns.hasExtension(X509SubjectKeyIdentifierExtension.OID))
            {
                X509SubjectKeyIdentifierExtension ext = (X509SubjectKeyIdentifierExtension) extns.getExtension(X509SubjectKeyIdentifierExtension.OID);
                sbyte[] keyID = ext.getKeyId();
                if (keyID == null)
                    return null;
                else
                    return BaseConvertion.toHex(keyID);
            }
            else
                return null;
        }
        
        private void  makeCertificatePath(java.util.ArrayList path, CertificateStatus cert)
        {
            string authorityIdentifier = getAuthorityKeyIdentifier(cert.getCertificate());
            if (authorityIdentifier != null)
            {
                // If the key id is unknown, the name map is not tried. The exception goes on the
                // certificate whose issuer was not found, and the path stops there. The isInPath
                // check ends cycles where certificates name each other as issuer.
                if (keyIdentifierList.containsKey(authorityIdentifier) && !isInPath(path, (X509CertificateImpl) keyIdentifierList.get(authorityIdentifier)))
                {
                    CertificateStatus certStatus = new CertificateStatus();
                    certStatus.setCertificate((X509CertificateImpl) keyIdentifierList.get(authorityIdentifier));
                    path.add(certStatus);
                    if (!certStatus.isSelfSigned())
                        makeCertificatePath(path, certStatus);
                }
                else
                    cert.addException(new NotTrustedCertificateException());
            }
            else
            {
                // Reached only when the certificate has no authority key id.
                X509Principal issuerName = cert.getCertificate().getIssuer();
                if (subjectList.containsKey(issuerName) && !isInPath(path, (X509CertificateImpl) subjectList.get(issuerName)))
                {
                    CertificateStatus certStatus = new CertificateStatus();
                    certStatus.setCertificate((X509CertificateImpl) subjectList.get(issuerName));
                    path.add(certStatus);
                    if (!certStatus.isSelfSigned())
                    {
                        makeCertificatePath(path, certStatus);
                    }
                }
                else
                    cert.addException(new NotTrustedCertificateException());
            }
        }
        
        /// <summary>
        /// Compares by reference, so an equal certificate held in a different object is not treated
        /// as already in the path.
        /// </summary>
        private bool isInPath(java.util.ArrayList path, X509CertificateImpl cert)
        {
            for (int i = 0; i < path.size(); i++)
                if (((CertificateStatus) path.get(i)).getCertificate() == cert)
                    return true;
            return false;
        }
        
        /// <summary>
        /// Outside a path request, this and the key-id overload see only the CA certificates,
        /// because the maps are rebuilt before getCertificationPath returns.
        /// </summary>
        public virtual X509CertificateImpl getCertificate(X509Principal issuerName)
        {
            if (subjectList.containsKey(issuerName))
                return (X509CertificateImpl) subjectList.get(issuerName);
            else
                return null;
        }
        
        public virtual X509CertificateImpl getCertificate(sbyte[] keyIdentifier)
        {
            if (keyIdentifier == null)
                return null;
            // Uses the same hex form as the map keys.
            string identifier = BaseConvertion.toHex(keyIdentifier);
            if (keyIdentifierList.containsKey(identifier))
                return (X509CertificateImpl) keyIdentifierList.get(identifier);
            else
                return null;
        }
        
        /// <summary>
        /// A CertificateManagerException from either domain is swallowed, and that domain
        /// contributes no certificates. For example, with 3 intermediates and a failing root
        /// domain, the result holds 3 entries. Intermediates come before roots, which decides which
        /// entry makeSubjectList keeps for a shared subject.
        /// </summary>
        private X509CertificateImpl[] getCACerts()
        {
            X509CertificateImpl[] intermediaries = null;
            X509CertificateImpl[] roots = null;
            int interSize = 0, rootSize = 0;
            try
            {
                intermediaries = certManager.getCertificates(CertificateManager.INTERMEDIATE_CA_DOMAIN);
                interSize = intermediaries.Length;
            }
            catch (CertificateManagerException)
            {
                intermediaries = null;
            }
            try
            {
                roots = certManager.getCertificates(CertificateManager.ROOT_CA_DOMAIN);
                rootSize = roots.Length;
            }
            catch (CertificateManagerException)
            {
                roots = null;
            }
            // The size is summed from the lengths recorded only on success, so a failed domain
            // adds 0.
            X509CertificateImpl[] resp = new X509CertificateImpl[interSize + rootSize];
            if (intermediaries != null)
                java.lang.System.arraycopy(intermediaries, 0, resp, 0, interSize);
            if (roots != null)
                java.lang.System.arraycopy(roots, 0, resp, interSize, rootSize);
            return resp;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
