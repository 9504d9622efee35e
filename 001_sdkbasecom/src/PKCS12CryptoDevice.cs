using System;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkix.x509;
using System.Text;
using java.util;
using java.security;
using java.security.cert;
using java.io;
using br.com.prinodor.jca;
using javax.crypto;


namespace sdk_base_com
{
    /// 
    /// This class is an implementation of a Crypto Device that uses PKCS#12 format as store.
    ///
    public class PKCS12CryptoDevice : CryptoDevice
	{
        /// <summary>
        /// Both statics hold the last constructed device. Constructing another replaces them, so
        /// getInstance(String) hands out the newest one.
        /// </summary>
        private static File file;
        private static PKCS12CryptoDevice reference;

        private KeyStore keyStore;
        private X509CertificateImpl[] certificatesWithKey;
        private String lastCertificateAlias; //Save last used cert's alias
        private HashMap certificateKeysMap;  //Saves a mapping from a cert's alias to its key.
        private PrivateKey privateKey;  //Store the current session's private key

        
        /// <summary>
        /// The provider configuration is shared by all instances.
        /// </summary>
        private static PKCS7ProviderConfiguration PKCS7ProviderConf = new PKCS7ProviderConfiguration();

        /// <summary>
        /// Instances come only from getInstance. init runs before reference is set, so a failed
        /// load leaves the previous device and file in place.
        /// </summary>
        private PKCS12CryptoDevice(File file, char[] password)
        {
            init(file, password);
            reference = this;
            Util.checkProvider();
        }
        
        private void init(File file, char[] password)
        {
            keyStore = CryptoFactory.getFactory().createKeyStore("PKCS12", "J128");
            keyStore.load(new FileInputStream(file), password);
            // The key-bearing certificates are collected once at load, so chooseUserCertificate
            // needs no keystore scan.
            certificatesWithKey = getCertificatesWithKey();
            PKCS12CryptoDevice.file = file;
        }
        /// 
		/// Uses the Singleton approach, based on the path of the PFX.
		/// Parameters:
        /// pfxFileName - Name and full path of the PFX file.
		/// Returns: The unique instance of CryptoDevice.
		/// 
        public static PKCS12CryptoDevice getInstance(String pfxFileName, char[] pfxPassword)
        {
            File file = new File(pfxFileName);
            // For the current file, the password is checked by loading a fresh keystore. The
            // existing device is then returned with its chosen alias and logged-in key unchanged.
            // A null password always builds a new device. File.Equals compares path names, so
            // another spelling of the same path also loads a new device.
            if (file.Equals(PKCS12CryptoDevice.file) && pfxPassword != null)
            {
                KeyStore check = CryptoFactory.getFactory().createKeyStore("PKCS12", "J128");
                check.load(new FileInputStream(file), pfxPassword);
                return reference;
            }
            // The cast holds because the File overload always constructs a PKCS12CryptoDevice.
            return (PKCS12CryptoDevice)getInstance(file, pfxPassword);
        }

        /// 
        /// Creates a new device for the given PFX file.
        /// Parameters:
        /// file - The PFX file.
        /// pass - The PFX password.
        /// Returns: The new CryptoDevice.
        /// 
        public static CryptoDevice getInstance(File file, char[] pass)
        {
            PKCS12CryptoDevice device = new PKCS12CryptoDevice(file, pass);
            // The first key-bearing certificate is preselected, so loginKeyStore can be called
            // right after getInstance.
            device.chooseUserCertificate();
            return device;
        }
        
		/// 
		/// Loads the private key of the chosen certificate from the keystore.
		/// Parameters:
		/// password - User's secret
        /// Returns: void
		/// 
        public void loginKeyStore(char[] password)
        {
            // This needs lastCertificateAlias set by chooseUserCertificate. The map from
            // getCertificatesWithKey turns that certificate alias into the key entry's alias.
            string keyString = (string)certificateKeysMap.get(lastCertificateAlias);
            privateKey = (PrivateKey)keyStore.getKey(keyString,password);
        }

		/// 
		/// Gets the current session's certificate.
		/// Parameters:
        /// None
        /// Returns: The certificate, or null if none was chosen.
		/// 
        public X509CertificateImpl getUserCertificate()
        {
            // An empty alias is treated the same as null.
            if (!string.IsNullOrEmpty(lastCertificateAlias))
                return (X509CertificateImpl)keyStore.getCertificate(lastCertificateAlias);

            return null;
        }

        public PrivateKey getPrivateKey()
        {
            return privateKey;
        }

		/// 
		/// Provides a interface for "choosing" the certificate. For each PKCS#12 the preferable certificate is the first
        /// entry of the list obtained by calling getCertificatesWithKey(). Since this implementation does not support more than 1 certificate
        /// and accompanying key, the first element of the array.
		/// Parameters:
        /// None.
        /// Returns: The certificate chosen.
		/// 
        public X509CertificateImpl chooseUserCertificate()
        {
            // Only the first entry is ever chosen. Other key entries cannot be selected through
            // this device.
            if (certificatesWithKey.Length >= 1)
            {
                X509CertificateImpl ret = certificatesWithKey[0];
                // The alias is looked up from the certificate, not kept from the key entry.
                // loginKeyStore maps it back through certificateKeysMap.
                lastCertificateAlias = keyStore.getCertificateAlias(ret);
                return ret;
            }

            return null;
        }

        public PKCS7ProviderConfiguration getPKCS7ProviderConf()
        {
            return PKCS7ProviderConf;
        }
        
        /// 
        /// Returns the alias from the last certificate obtained by chooseUserCertificate
        /// Parameters:
        /// None
        /// Returns: The certificate's alias
        /// 
        public String getLastCertificateAlias()
        {
            return lastCertificateAlias;
        }

		/// 
		/// Returns all certificates in the PKCS#12 that has an accompanying key attached. This method also obtains the certificates fro the certificateKeysMap attribute, which maps key aliases to certs.
		/// This is necessary since we are relying on a adapter for PKCS#11 where this method cannot be defined (no key is necessary to invoke this method on PKCS#11)
		/// Parameters:
        /// None
        /// Returns: X509CertificateImpl[] An array containing all the certificates.
		/// 
        public X509CertificateImpl[] getCertificatesWithKey()
        {
            // The map is rebuilt on every call, so it reflects only the current keystore.
            certificateKeysMap = new HashMap();
            List validCert = new LinkedList();
            X509CertificateImpl[] retCerts;

            Enumeration aliases = keyStore.aliases();

            while (aliases.hasMoreElements())
            {
                String currAlias = (String)aliases.nextElement();
                X509CertificateImpl currCert;
                String certAlias;
                java.security.cert.Certificate[] certChain;
                // Entries that hold only a certificate, with no key, are skipped.
                if (keyStore.isKeyEntry(currAlias))
                {
                    certChain = keyStore.getCertificateChain(currAlias);
                    // The first chain element is taken as the certificate that belongs to the key.
                    currCert = (X509CertificateImpl)certChain[0];
                    // getCertificateAlias returns the first entry whose certificate matches, which
                    // can be a different alias than currAlias.
                    certAlias = keyStore.getCertificateAlias(currCert);
                    certificateKeysMap.put(certAlias, currAlias);
                    validCert.add(currCert);
                }
            }
            // toArray fills this length-1 array when at most one certificate is found. With none
            // found, the result is a single null element.
            retCerts = new X509CertificateImpl[1];
            certificatesWithKey = (X509CertificateImpl[])validCert.toArray(retCerts);

            return certificatesWithKey;
        }

        /// 
        /// Resets the last certificate  alias obtained.
        /// 
        /// An assumption is made when containing a PKCS#12 file as parameter: this implementation of
        /// CryptoDevice CANNOT be used for more than 1 certificate inside. Therefore, after defining 1 certificate,
        /// this method must be called in order to restore the normal functioning.
        /// 
        public void resetLastCertificateAlias()
        {
            // After this, getUserCertificate returns null until chooseUserCertificate runs again.
            lastCertificateAlias = null;
        }
        
		/// 
		/// Returns the loaded keystore file. Used as a identifier for the object.
		/// Parameters:
        /// None
        /// Returns: The PKCS#12 FILE (full path included);
		/// 
        public static File getFile()
        {
            return file;
        }
        
		/// 
		/// Tests whether the selected key-certificate pair is valid, i.e have the same keymodulus.
		/// Parameters:
		/// None
        /// Returns: bool true if valid, false otherwise.
		/// 
        public bool checkKeyPair()
        {
            sbyte[] signature;
            // Any fixed content works, because only the sign-then-verify round trip matters.
            string testBytes = "6hd(3%d";
            // This needs loginKeyStore to have set privateKey and a certificate to be chosen. A
            // key that does not match the certificate's public key makes the comparison fail.
            signature = signContent(testBytes);
            return verifySignature(testBytes, signature);
            
        }
        
		/// 
		/// Sign a given content. For a PFX the process is straight-forward: a digest is calculated from the given string and the File-provided privateKey is 
        /// used to cipher the data, using RSA implementation already available at JCA.
		/// Parameters:
        /// content The content to be signed.
        /// Returns: sbyte[] The signature.
		/// 
        public sbyte[] signContent(string content)
        {
            sbyte[] digest, cipheredDigest;
            // signContent and verifySignature must use the same digest name and Encoding.Default,
            // or their digests differ.
            MessageDigest dgt = CryptoFactory.getFactory().createMessageDigest("SHA");
            digest = dgt.digest(Util.convertToSByte(System.Text.Encoding.Default.GetBytes(content)));
            Cipher cipher = CryptoFactory.getFactory().createCipher("RSA");
            cipher.init(Cipher.ENCRYPT_MODE, privateKey);
            cipheredDigest = (sbyte[])cipher.doFinal(digest);

            return cipheredDigest;
        }
        
		/// 
		/// Verifies a given signature.
		/// Parameters:
		/// content The content of the message.
		/// signature The signature.
        /// Returns: Boolean: True if the signature is valid. False if it does not.
		/// 
        public bool verifySignature(string content, sbyte[] signature)
        {
            sbyte[] digest, decipheredDigest;
            MessageDigest dgt = CryptoFactory.getFactory().createMessageDigest("SHA");
            digest = dgt.digest(Util.convertToSByte(System.Text.Encoding.Default.GetBytes(content)));
            Cipher cipher = CryptoFactory.getFactory().createCipher("RSA");
            // With no alias chosen, getUserCertificate returns null and this line throws
            // NullReferenceException.
            cipher.init(Cipher.DECRYPT_MODE, getUserCertificate().getPublicKey());
            decipheredDigest = (sbyte[])cipher.doFinal(signature);
            return Util.compareSByte(digest, decipheredDigest);
        }      
    } 
} 
