/*
 * Declares the operations of a certificate store whose entries are grouped into named domains and,
 * inside each domain, addressed by alias. An entry holds either a certificate or a key with its
 * certificate chain. The store is read with load and saved with store, which either takes a
 * password or takes none. Counts, lookups and deletions take a domain, while the setters without
 * one leave the choice of domain to the subclass.
 */
namespace br.com.prinodor.sdk.manager
{
    public abstract class CertificateManager {

        /// <summary>
        /// Standard domain names, declared here without values, so they read null until assigned.
        /// </summary>
        public static string PERSONAL_DOMAIN,
                OTHER_PEOPLE_DOMAIN,
                INTERMEDIATE_CA_DOMAIN, ROOT_CA_DOMAIN;

        public abstract void load(char[] password);

        public abstract string[] domains();

        public abstract string[] aliases(string domain);

        public abstract bool containsDomain(string domain);

        public abstract bool containsAlias(string domain, string alias);

        public abstract void deleteEntry(string domain, string alias);

        public abstract br.com.prinodor.pkix.x509.X509CertificateImpl getCertificate(string domain, string alias);

        public abstract br.com.prinodor.pkix.x509.X509CertificateImpl[] getCertificates(string domain);

        public abstract string getCertificateAlias(br.com.prinodor.pkix.x509.X509CertificateImpl cert);

        public abstract string getCertificateDomain(br.com.prinodor.pkix.x509.X509CertificateImpl cert);

        public abstract br.com.prinodor.pkix.x509.X509CertificateImpl[] getCertificateChain(string domain, string alias);

        public abstract java.security.Key getKey(string domain, string alias, char[] password);

        public abstract bool isCertificateEntry(string domain, string alias);

        public abstract bool isKeyEntry(string domain, string alias);

        public abstract void setCertificateEntry(string domain, string alias, br.com.prinodor.pkix.x509.X509CertificateImpl cert);

        /// <summary>
        /// Offers two ways to store a key: as already encoded bytes, or as a Key object protected
        /// by a password.
        /// </summary>
        public abstract void setKeyEntry(string domain, string alias, sbyte[] key, br.com.prinodor.pkix.x509.X509CertificateImpl[] chain);

        public abstract void setKeyEntry(string domain, string alias, java.security.Key key, char[] password, br.com.prinodor.pkix.x509.X509CertificateImpl[] chain);

        public abstract int size();

        public abstract int size(string domain);

        public abstract void store(char[] password);

        public abstract void store();

        public abstract void setCertificateEntry(string alias, br.com.prinodor.pkix.x509.X509CertificateImpl cert);

        public abstract void setKeyEntry(string alias, sbyte[] key, br.com.prinodor.pkix.x509.X509CertificateImpl[] chain);

        public abstract void setKeyEntry(string alias, java.security.Key key, char[] password, br.com.prinodor.pkix.x509.X509CertificateImpl[] chain);
    }
}
