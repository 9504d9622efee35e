/*
 * Keeps certificate revocation lists in a HashMap keyed by the hex SHA-1 of an issuer name, and
 * mirrors each one as a file named after that key in one folder. The constructor loads every file
 * in the folder into the map. getCRL looks a list up by issuer name or by a certificate's issuer,
 * and updateCRL replaces the map entry and rewrites the file. loadCrls strips '.crl' from file
 * names and updateCRL adds it, so a list written by updateCRL is found again by the next
 * repository built on the same folder.
 */
namespace br.com.prinodor.sdk.crl
{
    public partial class FileCRLRepository : ICRLRepository
    {
        public string crlDir;
        /// <summary>
        /// Maps key string to X509CRLImpl; it is filled from files at construction and changed
        /// afterwards only by updateCRL.
        /// </summary>
        public java.util.HashMap crls;

        public FileCRLRepository(string crlDir)
        {
            // The map must exist before loadCrls fills it; a missing folder makes construction
            // throw.
            this.crls = new java.util.HashMap();
            this.crlDir = crlDir;
            this.loadCrls();
        }

        public virtual br.com.prinodor.pkix.x509.X509CRLImpl getCRL(string acName)
        {
            // Returns null when no list has been stored under that issuer's key.
            return (br.com.prinodor.pkix.x509.X509CRLImpl) this.crls.get(this.getKey(acName));
        }

        public virtual br.com.prinodor.pkix.x509.X509CRLImpl getCRL(br.com.prinodor.pkix.x509.X509CertificateImpl cert)
        {
            // Keys by the certificate's issuer, not its subject, so this finds the list of the
            // authority that issued cert.
            return (br.com.prinodor.pkix.x509.X509CRLImpl) this.crls.get(this.getKey(cert));
        }

        /// <summary>
        /// Keeps the list in memory and writes it to the folder as "key.crl", the name loadCrls
        /// reads back.
        /// </summary>
        public virtual void updateCRL(string acName, br.com.prinodor.pkix.x509.X509CRLImpl crl)
        {
            string key = this.getKey(acName);
            // The map entry is replaced before the write, so the new list stays in memory even
            // when writing the file fails and the error is rethrown as CRLRepositoryException.
            this.crls.put(key, crl);
            try
            {
                java.io.FileOutputStream fos = new java.io.FileOutputStream(new java.io.File(this.crlDir, key + ".crl"));
                fos.write(crl.getEncoded());
                fos.close();
            }
            catch (java.lang.Exception e)
            {
                throw new br.com.prinodor.sdk.crl.exceptions.CRLRepositoryException(e);
            }
        }

        public virtual void updateCRL(br.com.prinodor.pkix.x509.X509CertificateImpl cert, br.com.prinodor.pkix.x509.X509CRLImpl crl)
        {
            this.updateCRL(cert.getIssuer().getName(), crl);
        }

        private string getKey(br.com.prinodor.pkix.x509.X509CertificateImpl cert)
        {
            br.com.prinodor.pkix.x509.X509Principal principal = cert.getIssuer();
            java.security.MessageDigest messageDigest = java.security.MessageDigest.getInstance("SHA1");
            // Delegates to the string form with the issuer name, so a certificate and its issuer's
            // name lead to the same key.
            return ((this.getKey(principal.getName())));
        }

        private string getKey(string issuerDN)
        {
            java.security.MessageDigest messageDigest = java.security.MessageDigest.getInstance("SHA1");
            // Hashes the name's bytes in the platform default encoding and turns the digest into
            // hex, so the same name string always gives the same key, which also serves as the
            // file name.
            return (br.com.prinodor.misc.BaseConvertion.toHex(messageDigest.digest((sbyte[])(object)global::System.Text.Encoding.Default.GetBytes(issuerDN))));
        }

        private void loadCrls()
        {
            java.io.File dir = new java.io.File(this.crlDir);
            if(!dir.exists())
                throw new java.io.IOException(br.com.prinodor.sdk.bundle.SDKResourceBundle.getInstance().getString("CRL_DIR_NOT_FOUND"));

            string[] files = dir.list();

            // Each regular file in the folder is read; subfolders are skipped, and any exception
            // from reading or parsing leaves the loop and propagates out of the constructor.
            for(int i = 0; i < files.Length; i++)
            {
                java.io.File file = new java.io.File(dir, files[i]);
                if(file.isFile())
                {
                    java.io.FileInputStream fis = new java.io.FileInputStream(file);
                    sbyte[] crl;
                    try
                    {
                        crl = new sbyte[fis.available()];
                        fis.read(crl);
                    }
                    finally
                    {
                        fis.close();
                    }

                    br.com.prinodor.pkix.x509.X509CRLImpl crlObject = new br.com.prinodor.pkix.x509.X509CRLImpl(crl);

                    // The key is the file name minus its extension, matching the key plus '.crl'
                    // names written by updateCRL.
                    this.crls.put(removeExtension(file.getName(), ".crl"),
                            crlObject);
                }
            }
        }

        private string removeExtension(string fileName, string extension)
        {
            // Trims by length only, e.g. 'ab12.crl' with '.crl' gives 'ab12'; it does not check
            // that the name ends with the extension.
            return fileName.Substring(0, fileName.Length-extension.Length);
        }
    }
}
