/*
 * Holds one recipient of a PKCS#7 enveloped message: who the recipient is (issuer name plus
 * certificate serial number), the key-encryption algorithm name and the wrapped content key. On
 * the reading side, the RecipientInfo constructor decodes these values, and decrypt unwraps the
 * content key with the recipient's private key and returns the decrypted content. On the writing
 * side, the other two constructors take the recipient's public key, and getRecipientInfo stores
 * the content-encryption key and then calls encrypt to wrap it into a new RecipientInfo. The
 * algorithm field is shared by both directions, and only the parsing constructor or
 * setEncryptionAlgorithm assigns it.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
    public class RecipientInformation
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(RecipientInformation));
        private const int RI_VER_0 = 0;
        private java.security.Principal issuer;
        /// <summary>
        /// Together with issuer, identifies the recipient's certificate in the
        /// IssuerAndSerialNumber structure.
        /// </summary>
        private br.com.prinodor.math.BigInteger serialNumber;
        private java.security.PublicKey publicKey;
        /// <summary>
        /// Assigned by getRecipientInfo just before encrypt reads it, so encrypt depends on that
        /// call order.
        /// </summary>
        private javax.crypto.SecretKey contentEncryptionKey;
        /// <summary>
        /// Every constructor leaves this at 0, because the parsing constructor rejects any other
        /// value.
        /// </summary>
        private br.com.prinodor.math.BigInteger version;
        /// <summary>
        /// Only the four-argument constructor assigns this; when it is null, encrypt initialises
        /// the cipher without parameters.
        /// </summary>
        private java.security.spec.AlgorithmParameterSpec algorithmParameterSpec;
        /// <summary>
        /// Key-encryption algorithm name, passed as the cipher name in both encrypt and decrypt.
        /// </summary>
        private string algorithm;
        /// <summary>
        /// Only the parsing constructor fills this; getRecipientInfo returns its encrypted key
        /// without storing it here.
        /// </summary>
        private sbyte[] encryptedKey;
        /// <summary>
        /// Unwrapped content key; decrypt assigns it.
        /// </summary>
        private javax.crypto.SecretKey secretKey;

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public RecipientInformation(br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo recInfo)
        {
             {
                br.com.prinodor.pkix.x509.AlgorithmMap algorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
                br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber issuerAndSerial = recInfo.getIssuerAndSerialNumber();
                version = recInfo.getVersion().getValue();
                // Only version 0 is accepted; for example, version 1 throws "Unsupported
                // RecipientInfo version (1)".
                if (version.intValue() != 0)
                    throw new PKCS7MessageException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Unsupported RecipientInfo version (").append((object)version).ToString()).append(")").ToString());
                try
                {
                    // Wrapping the issuer as an X509Principal lets getRecipientInfo take its
                    // X509Name directly when re-encoding.
                    issuer = new br.com.prinodor.pkix.x509.X509Principal(issuerAndSerial.getIssuer());
                }
                catch (br.com.prinodor.pkix.x509.X509Exception x509e)
                {
                    throw new PKCS7MessageException("Error decoding issuer", (java.lang.Exception)x509e);
                }
                serialNumber = ((br.com.prinodor.asn1.ASN1Integer)issuerAndSerial.getSerialNumber()).getValue();
                algorithm = algorithmMap.getAlgorithm((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier)recInfo.getKeyEncryptionAlgorithm());
                encryptedKey = ((br.com.prinodor.asn1.ASN1OctetString)recInfo.getEncryptedKey()).getByteArray();
            }
        }

        /// <summary>
        /// Does not set algorithm, so setEncryptionAlgorithm must be called before
        /// getRecipientInfo.
        /// </summary>
        public RecipientInformation(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber, java.security.PublicKey publicKey, java.security.spec.AlgorithmParameterSpec algParamSpec
)
        {
             {
                version = br.com.prinodor.math.BigInteger.valueOf(0L);
                this.issuer = issuer;
                this.serialNumber = serialNumber;
                this.publicKey = publicKey;
                algorithmParameterSpec = algParamSpec;
            }
        }

        public RecipientInformation(java.security.cert.Certificate certificate)
        {
             {
                // The recipient is set only for X.509 certificates; any other certificate type
                // leaves issuer, serialNumber and publicKey null.
                version = br.com.prinodor.math.BigInteger.valueOf(0L);
                if (certificate is java.security.cert.X509Certificate)
                {
                    // The certificate's issuer DN and serial number are the values that identify
                    // the recipient's certificate in the RecipientInfo.
                    issuer = ((java.security.cert.X509Certificate)certificate).getIssuerDN();
                    serialNumber = ((java.security.cert.X509Certificate)certificate).getSerialNumber();
                    publicKey = ((java.security.cert.Certificate)(java.security.cert.X509Certificate)certificate).getPublicKey();
                }
            }
        }

        /// <summary>
        /// Replaces the value from any constructor, including one decoded by the parsing
        /// constructor.
        /// </summary>
        public virtual void setEncryptionAlgorithm(string algorithm)
        {
            this.algorithm = algorithm;
        }

        public virtual string getEncryptionAlgorithm()
        {
            return algorithm;
        }

        public virtual java.security.Principal getIssuer()
        {
            return issuer;
        }

        public virtual br.com.prinodor.math.BigInteger getSerialNumber()
        {
            return serialNumber;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo getRecipientInfo(javax.crypto.SecretKey contentEncryptionKey, PKCS7ProviderConfiguration providerconf
)
        {
            RecipientInformation _this = this;
            br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo returnValue = null;
            try
            {
                this.contentEncryptionKey = contentEncryptionKey;
                br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo recInfo = new br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo();
                br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber issuerAndSerialNumber = new br.com.prinodor.pkcs.pkcs7.asn1.IssuerAndSerialNumber();
                // An issuer that is already an X509Principal is used as is; any other Principal,
                // such as the result of a certificate's getIssuerDN, is converted first.
                if (issuer is br.com.prinodor.pkix.x509.X509Principal)
                    issuerAndSerialNumber.setIssuer(((br.com.prinodor.pkix.x509.X509Principal)issuer).getX509Name());
                else
                    issuerAndSerialNumber.setIssuer(new br.com.prinodor.pkix.x509.X509Principal(issuer).getX509Name());
                issuerAndSerialNumber.setSerialNumber(serialNumber);
                br.com.prinodor.pkix.x509.AlgorithmMap algoMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
                br.com.prinodor.pkcs.pkcs7.asn1.KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm = new br.com.prinodor.pkcs.pkcs7.asn1.KeyEncryptionAlgorithmIdentifier();
                // Fills keyEncryptionAlgorithm in place with the identifier for the algorithm
                // name.
                algoMap.getAlgorithmIdentifier(algorithm, (br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier)keyEncryptionAlgorithm);
                recInfo.setVersion(version);
                recInfo.setIssuerAndSerialNumber(issuerAndSerialNumber);
                recInfo.setKeyEncryptionAlgorithm(keyEncryptionAlgorithm);
                recInfo.setEncryptedKey(_this.encrypt(providerconf));
                returnValue = recInfo;
            }
            catch (br.com.prinodor.asn1.EncodingException ee)
            {
                // EncodingException and NoSuchAlgorithmException are wrapped in
                // PKCS7MessageException, and other GeneralSecurityExceptions from encrypt
                // propagate as declared.
                throw new PKCS7MessageException((java.lang.Exception)ee);
            }
            catch (java.security.NoSuchAlgorithmException nsae)
            {
                throw new PKCS7MessageException((java.lang.Exception)nsae);
            }
            return returnValue;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        private br.com.prinodor.pkcs.pkcs7.asn1.EncryptedKey encrypt(PKCS7ProviderConfiguration providerconf
)
        {
             {
                // The provider configuration supplies the cipher factory, so the provider in use
                // is chosen outside this class.
                javax.crypto.Cipher cipher = providerconf.getRecipeintInfoEncKeyCipherFactory().createCipher(algorithm);
                // Parameters are passed only when the four-argument constructor supplied them.
                if (algorithmParameterSpec != null)
                    cipher.init(javax.crypto.Cipher.ENCRYPT_MODE, (java.security.Key)publicKey, algorithmParameterSpec);
                else
                    cipher.init(javax.crypto.Cipher.ENCRYPT_MODE, (java.security.Key)publicKey);
                // Encrypts the encoded bytes of the content-encryption key with the recipient's
                // public key.
                sbyte[] b = cipher.doFinal(contentEncryptionKey.getEncoded());
                return new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedKey(b);
            }
        }

        /// <summary>
        /// Unwraps the content key with the recipient's private key (kept for getDecryptedKey),
        /// then decrypts the content with it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual br.com.prinodor.asn1.ASN1Any decrypt(br.com.prinodor.asn1.ByteSource encryptedContent, java.security.PrivateKey key, string encryptionAlgorithm, java.security.spec.AlgorithmParameterSpec algorithmParameterSpec, PKCS7ProviderConfiguration providerconf)
        {
            // Unwrapping uses the key-encryption algorithm stored in the field, while
            // encryptionAlgorithm names the content cipher.
            javax.crypto.Cipher cipher = providerconf.getRecipeintInfoDecKeyCipherFactory().createCipher(algorithm);
            // Unlike encrypt, the unwrap cipher is initialised without a parameter spec.
            cipher.init(javax.crypto.Cipher.DECRYPT_MODE, (java.security.Key)key);
            // encryptedKey is filled only by the parsing constructor, so decrypt applies to
            // decoded recipients.
            sbyte[] keyBytes = cipher.doFinal(encryptedKey);
            javax.crypto.SecretKeyFactory keyFactory = providerconf.getRecipientInfoSecretKeyFacFactory().createSecretKeyFactory(encryptionAlgorithm);
            // The raw key bytes go through the provider's SecretKeyFactory, and the result is
            // stored before the content cipher is built, so getDecryptedKey returns it even if a
            // later step throws.
            secretKey = keyFactory.generateSecret(new javax.crypto.spec.SecretKeySpec(keyBytes, encryptionAlgorithm));
            // The content cipher uses the caller's algorithm and parameters together with the
            // unwrapped key, and its factory also comes from the provider configuration.
            br.com.prinodor.asn1.CipherByteSource content = new br.com.prinodor.asn1.CipherByteSource(encryptionAlgorithm, javax.crypto.Cipher.DECRYPT_MODE, secretKey, algorithmParameterSpec, providerconf.getRecipeintInfoDecCipherFactory(), encryptedContent);
            return new br.com.prinodor.asn1.ASN1Any(content);
        }

        /// <summary>
        /// Set by decrypt; null before a message has been decrypted with this recipient.
        /// </summary>
        public virtual javax.crypto.SecretKey getDecryptedKey()
        {
            return secretKey;
        }

        public virtual br.com.prinodor.math.BigInteger getVersion()
        {
            return version;
        }

        /// <summary>
        /// Delegates with an empty indent, so the first line starts at column zero.
        /// </summary>
        public override string ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }

        /// <summary>
        /// Each line is prefixed with tab, and fields go one tab deeper; for example, tab "\t"
        /// gives "\t\tversion: 0".
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, string tab)
        {
             {
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[RecipientInformation\n").ToString());
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tversion: ").ToString()).append((object)version).ToString()).append("\n").ToString());
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tissuer: ").ToString()).append((object)issuer).ToString()).append("\n").ToString());
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tserialNumber: ").ToString()).append((object)serialNumber).ToString()).append("\n").ToString());
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tkeyEncryptionAlgorithm: ").ToString()).append(algorithm).ToString()).append("\n").ToString());
                // On the writing side encryptedKey stays null, so the placeholder text is printed.
                sb.append(new java.lang.StringBuffer().append(tab).append("\tencryptedKey: ").ToString());
                if (encryptedKey != null)
                    br.com.prinodor.misc.Tools.toHex(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString(), encryptedKey);
                else
                    sb.append("key not encrypted yet");
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // Calls ObjectImpl.clone on this, then returns the base shallow copy.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
