/*
 * Keeps a private key for CRMF archive options in encrypted form and converts between the plain
 * key and that form. On the requesting side, a PrivateKey is given and setSymmAlg names the
 * symmetric algorithm. encryptKey then encrypts the key's encoding under a fresh symmetric key and
 * wraps that key with the CA public key, and fillPKIArchiveOptions writes the result into a
 * PKIArchiveOptions as an EncryptedKey. On the receiving side, the fields are read from an
 * EncryptedValue and decryptKey undoes both layers with the CA private key. Every cipher and
 * factory comes from the CRMFProviderConfiguration passed in.
 */
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
namespace br.com.prinodor.pkix.crmf
{
    public class EncrPrivKeyCRMFArcOptionsStrategy : ArchiveOptionsStrategy
    {
        /// <summary>
        /// Algorithm name of the archived key itself; encryptKey takes it from the private key, and
        /// decryptKey uses it to choose the KeyFactory that rebuilds the key.
        /// </summary>
        private string intendedAlg;
        /// <summary>
        /// Symmetric algorithm name used to create the key generator, the symmetric cipher and the
        /// secret key factory; it must be set before encryptKey runs.
        /// </summary>
        private string symmAlg;
        /// <summary>
        /// Symmetric cipher parameters such as an IV; decryptKey must init its cipher with the same
        /// ones the encrypting side used.
        /// </summary>
        private java.security.spec.AlgorithmParameterSpec symmAlgParamSpec;
        /// <summary>
        /// Encoding of the symmetric key after encryption with the CA public key; only the matching
        /// CA private key recovers it in decryptKey.
        /// </summary>
        private sbyte[] encSymmKey;
        private string keyEncAlg;
        private java.security.spec.AlgorithmParameterSpec keyEncAlgParamSpec;
        private sbyte[] valueHint;
        /// <summary>
        /// The private key's encoded bytes after encryption with the symmetric key.
        /// </summary>
        private sbyte[] encValue;
        /// <summary>
        /// Plain key: given to the key constructor or setPrivateKey, or produced by decryptKey;
        /// after the decoding constructor it stays null until decryptKey succeeds.
        /// </summary>
        private java.security.PrivateKey privateKey;
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/DecodingException;")]
        private static string getAlgorithm(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier ai)
        {
            return null;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/DecodingException;")]
        private static java.security.spec.AlgorithmParameterSpec getAlgorithmSpec(AlgorithmIdentifier ai)
        {
            return null;
        }
        /// <summary>
        /// Reads each part of a received EncryptedValue into the fields; the optional encrypted
        /// symmetric key and value hint are copied only when reported present, otherwise those
        /// fields stay null.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/DecodingException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0)]
        public EncrPrivKeyCRMFArcOptionsStrategy(br.com.prinodor.pkix.crmf.asn1.EncryptedValue encValue) : base(0)
        {
            this.intendedAlg = getAlgorithm(encValue.getIntendedAlg());
            this.symmAlg = getAlgorithm(encValue.getSymmAlg());
            this.symmAlgParamSpec = getAlgorithmSpec(encValue.getSymmAlg());
            if (encValue.hasEncSymmKey()) this.encSymmKey = encValue.getEncSymmKey().getContent();
            this.keyEncAlg = getAlgorithm(encValue.getKeyAlg());
            this.keyEncAlgParamSpec = getAlgorithmSpec(encValue.getKeyAlg());
            if (encValue.hasValueHint()) this.valueHint = encValue.getValueHint().getByteArray();
            this.encValue = encValue.getEncValue().getContent();
        }
        /// <summary>
        /// Starts from a plain private key; every other field stays null, so setSymmAlg has to be
        /// called before encryptKey.
        /// </summary>
        public EncrPrivKeyCRMFArcOptionsStrategy(java.security.PrivateKey privateKey) : base(0)
        {
            this.privateKey = privateKey;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        private static AlgorithmIdentifier getAlgorithmIdentifier(string alg, java.security.spec.AlgorithmParameterSpec paramSpec)
        {
            return null;
        }
        /// <summary>
        /// Creates a new EncryptedValue inside a new EncryptedKey, attaches it to the options as
        /// the encrypted private key, and then fills it from the fields. The intended algorithm is
        /// written without parameters. The encrypted symmetric key, the value hint and the
        /// encrypted value are set only when non-null, so those parts stay absent until encryptKey,
        /// the setters or the decoding constructor supply them.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/EncodingException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void fillPKIArchiveOptions(br.com.prinodor.pkix.crmf.asn1.PKIArchiveOptions opt)
        {
            br.com.prinodor.pkix.crmf.asn1.EncryptedKey encryptedPrivKey;
            encryptedPrivKey = new br.com.prinodor.pkix.crmf.asn1.EncryptedKey();
            br.com.prinodor.pkix.crmf.asn1.EncryptedValue value = new br.com.prinodor.pkix.crmf.asn1.EncryptedValue();
            encryptedPrivKey.setEncryptedValue(value);
            opt.setEncryptedPrivKey(encryptedPrivKey);
            value.setIntendedAlg(getAlgorithmIdentifier(this.intendedAlg, null));
            value.setSymmAlg(getAlgorithmIdentifier(this.symmAlg, this.symmAlgParamSpec));
            if (this.encSymmKey != null) value.setEncSymmKey(new br.com.prinodor.asn1.CommomBitString(this.encSymmKey));
            value.setKeyAlg(getAlgorithmIdentifier(this.keyEncAlg, this.keyEncAlgParamSpec));
            if (this.valueHint != null) value.setValueHint(this.valueHint);
            if (this.encValue != null) value.setEncValue(new br.com.prinodor.asn1.CommomBitString(this.encValue));
        }
        /// <summary>
        /// Appends one labelled line per field, each begun with a newline and the tab prefix; byte
        /// arrays are hex-dumped one tab deeper or written as null, and the private key is reported
        /// only as present or absent, never printed.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
            sb.append("\n").append(tab).append("intendedAlg:").append(this.intendedAlg);
            sb.append("\n").append(tab).append("symm alg:").append(this.symmAlg);
            sb.append("\n").append(tab).append("symm alg params:").append(this.symmAlgParamSpec);
            sb.append("\n").append(tab).append("enc symm key:");
            if (this.encSymmKey != null) br.com.prinodor.misc.Tools.toHex(sb, tab + "\t", this.encSymmKey);
            else sb.append("null");
            sb.append("\n").append(tab).append("key alg:").append(this.keyEncAlg);
            sb.append("\n").append(tab).append("keyEncAlgParamSpec").append(this.keyEncAlgParamSpec);
            sb.append("\n").append(tab).append("valueHint:");
            if (this.valueHint != null) br.com.prinodor.misc.Tools.toHex(sb, tab + "\t", this.valueHint);
            else sb.append("null");
            sb.append("\n").append(tab).append("encrypted value:");
            if (this.encValue != null) br.com.prinodor.misc.Tools.toHex(sb, tab + "\t", this.encValue);
            else sb.append("null");
            if (this.privateKey != null) sb.append("\n").append(tab).append("decoded private key present");
            else sb.append("\n").append(tab).append("decoded private key not present");
        }
        /// <summary>
        /// Undoes encryptKey in layers. The CA private key decrypts encSymmKey into raw key bytes,
        /// which become a SecretKey for symmAlg. That key, with symmAlgParamSpec, decrypts encValue
        /// into a PKCS#8 encoding, and a KeyFactory for intendedAlg turns the encoding into
        /// privateKey. Each provider or crypto failure is rethrown as a CRMFException carrying its
        /// cause, and privateKey changes only when every step succeeds.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        public virtual void decryptKey(CRMFProviderConfiguration providerConf, java.security.PrivateKey caPrivateKey)
        {
            global::javax.crypto.Cipher asymmCipher;
            try
            {
                // The asymmetric cipher is chosen by the CA key's own algorithm name, not by the
                // stored keyEncAlg field.
                asymmCipher = providerConf.getEncPrivKeyCRMFArcOptionsAsymCipherFactory().createCipher(caPrivateKey.getAlgorithm());
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating asymmetric cipher", e);
            }
            try
            {
                asymmCipher.init(global::javax.crypto.Cipher.DECRYPT_MODE, caPrivateKey);
            }
            catch (global::java.security.InvalidKeyException e)
            {
                throw new CRMFException("Invalid caPrivateKey", e);
            }
            // The whole wrapped key is fed in one update and finished by doFinal, giving the
            // complete decrypted key bytes.
            asymmCipher.update(this.encSymmKey);
            sbyte[] symmKey;
            try
            {
                symmKey = asymmCipher.doFinal();
            }
            catch (global::javax.crypto.BadPaddingException e)
            {
                throw new CRMFException("Invalid padding while decrypting symmetric key", e);
            }
            catch (global::javax.crypto.IllegalBlockSizeException e)
            {
                throw new CRMFException("Illegal block size while decrypting symmteric key", e);
            }
            global::javax.crypto.SecretKeyFactory symmKeyFactory;
            try
            {
                symmKeyFactory = providerConf.getEncPrivKeyCRMFArcOptionsSymmKeyFactoryFactory().createSecretKeyFactory(this.symmAlg);
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating symmetric key factory", e);
            }
            global::javax.crypto.SecretKey symmKeyInst;
            try
            {
                // The raw bytes are labelled with symmAlg as a SecretKeySpec and passed through
                // the factory to get a key the symmetric cipher accepts.
                symmKeyInst = symmKeyFactory.generateSecret(new javax.crypto.spec.SecretKeySpec(symmKey, this.symmAlg));
            }
            catch (global::java.security.spec.InvalidKeySpecException e)
            {
                throw new CRMFException("Invalid symmetric key encoding", e);
            }
            global::javax.crypto.Cipher symmCipher;
            try
            {
                symmCipher = providerConf.getEncPrivKeyCRMFArcOptionsSymmCipherFactory().createCipher(symmAlg);
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating symmetric cipher", e);
            }
            try
            {
                // The stored parameter spec, such as an IV, is passed when one is present.
                if (this.symmAlgParamSpec != null) symmCipher.init(global::javax.crypto.Cipher.DECRYPT_MODE, symmKeyInst, this.symmAlgParamSpec);
                else symmCipher.init(global::javax.crypto.Cipher.DECRYPT_MODE, symmKeyInst);
            }
            catch (global::java.security.InvalidKeyException e)
            {
                throw new CRMFException("Invalid symmetric key", e);
            }
            catch (global::java.security.InvalidAlgorithmParameterException e)
            {
                throw new CRMFException("Invalid symmetric algorithm parameters", e);
            }
            sbyte[] encodedPrivKey;
            try
            {
                // A symmetric key or IV that differs from the one used for encryption can show up
                // here as a padding or block size error.
                encodedPrivKey = symmCipher.doFinal(encValue);
            }
            catch (global::javax.crypto.BadPaddingException e)
            {
                throw new CRMFException("Bad padding decrypting private key", e);
            }
            catch (global::javax.crypto.IllegalBlockSizeException e)
            {
                throw new CRMFException("Illegal block size while decrypting private key", e);
            }
            global::java.security.KeyFactory privKeyFactory;
            try
            {
                privKeyFactory = providerConf.getEncPrivKeyCRMFArcOptionsPrivKeyFactoryFactory().createKeyFactory(this.intendedAlg);
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating private key factory", e);
            }
            try
            {
                // Reads the decrypted bytes as PKCS#8, matching what encryptKey took from the
                // private key's getEncoded.
                this.privateKey = privKeyFactory.generatePrivate(new java.security.spec.PKCS8EncodedKeySpec(encodedPrivKey));
            }
            catch (global::java.security.spec.InvalidKeySpecException e)
            {
                throw new CRMFException("invalid encoded private key", e);
            }
        }
        /// <summary>
        /// Needs privateKey and symmAlg set beforehand. It records the key and CA key algorithm
        /// names and generates a new symmetric key. That key encrypts the private key's encoding
        /// into encValue, and the CA public key then encrypts the symmetric key's encoding into
        /// encSymmKey. Each call makes a new symmetric key, so encValue and encSymmKey only belong
        /// together when they come from the same call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        public virtual void encryptKey(CRMFProviderConfiguration providerConf, java.security.PublicKey caPublicKey)
        {
            // Both names are taken from the keys themselves, replacing anything set through
            // setKeyEncAlg.
            this.intendedAlg = this.privateKey.getAlgorithm();
            this.keyEncAlg = caPublicKey.getAlgorithm();
            sbyte[] privKeyBytes;
            privKeyBytes = this.privateKey.getEncoded();
            global::javax.crypto.Cipher symmCipher;
            try
            {
                symmCipher = providerConf.getEncPrivKeyCRMFArcOptionsSymmCipherFactory().createCipher(this.symmAlg);
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating symmetric cipher", e);
            }
            global::javax.crypto.KeyGenerator symmKeyGen;
            try
            {
                symmKeyGen = providerConf.getEncPrivKeyCRMFArcOptionsKeyGenFactory().createKeyGenerator(this.symmAlg);
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error creating symmetric key generator", e);
            }
            global::javax.crypto.SecretKey symmetricKey = symmKeyGen.generateKey();
            try
            {
                // Mode 1 is Cipher.ENCRYPT_MODE. A stored parameter spec is used when present;
                // otherwise any IV the provider generates is kept with the other parameters.
                if (this.symmAlgParamSpec != null) symmCipher.init(global::javax.crypto.Cipher.ENCRYPT_MODE, symmetricKey, this.symmAlgParamSpec);
                else
                {
                    symmCipher.init(global::javax.crypto.Cipher.ENCRYPT_MODE, symmetricKey);
                    sbyte[] iv = symmCipher.getIV();
                    if (iv != null) this.symmAlgParamSpec = new javax.crypto.spec.IvParameterSpec(iv);
                }
            }
            catch (global::java.security.InvalidKeyException e)
            {
                throw new CRMFException("Invalid encoded symmetric key", e);
            }
            catch (global::java.security.InvalidAlgorithmParameterException e)
            {
                throw new CRMFException("Invalid symmetric algorithm parameters", e);
            }
            try
            {
                this.encValue = symmCipher.doFinal(privKeyBytes);
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error encrypting private key", e);
            }
            global::javax.crypto.Cipher asymmCipher;
            try
            {
                asymmCipher = providerConf.getEncPrivKeyCRMFArcOptionsAsymCipherFactory().createCipher(caPublicKey.getAlgorithm());
            }
            catch (global::java.security.GeneralSecurityException)
            {
                throw new CRMFException("Error creating asymmetric cipher");
            }
            try
            {
                asymmCipher.init(global::javax.crypto.Cipher.ENCRYPT_MODE, caPublicKey);
            }
            catch (global::java.security.InvalidKeyException e)
            {
                throw new CRMFException("Invalid ca public key", e);
            }
            // The symmetric key's raw encoding is what gets wrapped; decryptKey rebuilds the key
            // from exactly these bytes.
            asymmCipher.update(symmetricKey.getEncoded());
            try
            {
                this.encSymmKey = asymmCipher.doFinal();
            }
            catch (global::java.security.GeneralSecurityException e)
            {
                throw new CRMFException("Error encrypting symmetric key", e);
            }
        }
        public virtual string getIntendedAlg()
        {
            return this.intendedAlg;
        }
        public virtual string getSymmAlg()
        {
            return this.symmAlg;
        }
        /// <summary>
        /// Must be called before encryptKey when the object was built from a private key, since
        /// that constructor leaves this null.
        /// </summary>
        public virtual void setSymmAlg(string alg)
        {
            this.symmAlg = alg;
        }
        public virtual java.security.spec.AlgorithmParameterSpec getSymmAlgParams()
        {
            return this.symmAlgParamSpec;
        }
        /// <summary>
        /// A spec set here before encryptKey is used as given instead of letting the provider pick
        /// an IV.
        /// </summary>
        public virtual void setSymmAlgParams(java.security.spec.AlgorithmParameterSpec spec)
        {
            this.symmAlgParamSpec = spec;
        }
        public virtual sbyte[] getEncSymmKey()
        {
            return this.encSymmKey;
        }
        public virtual string getKeyEncAlg()
        {
            return this.keyEncAlg;
        }
        /// <summary>
        /// encryptKey overwrites this with the CA public key's algorithm name.
        /// </summary>
        public virtual void setKeyEncAlg(string alg)
        {
            this.keyEncAlg = alg;
        }
        public virtual java.security.spec.AlgorithmParameterSpec getKeyEncAlgParamSpec()
        {
            return this.keyEncAlgParamSpec;
        }
        public virtual void setKeyEncAlgParamSpec(java.security.spec.AlgorithmParameterSpec spec)
        {
            this.keyEncAlgParamSpec = spec;
        }
        public virtual sbyte[] getValueHint()
        {
            return this.valueHint;
        }
        /// <summary>
        /// Written to the archive options only when non-null; neither encryptKey nor decryptKey
        /// reads it.
        /// </summary>
        public virtual void setValueHint(sbyte[] valueHint)
        {
            this.valueHint = valueHint;
        }
        /// <summary>
        /// Null until encryptKey runs or the decoding constructor fills it.
        /// </summary>
        public virtual sbyte[] getEncValue()
        {
            return this.encValue;
        }
        public virtual java.security.PrivateKey getPrivateKey()
        {
            return this.privateKey;
        }
        /// <summary>
        /// Replaces the plain key that the next encryptKey call encrypts.
        /// </summary>
        public virtual void setPrivateKey(java.security.PrivateKey privateKey)
        {
            this.privateKey = privateKey;
        }
    }
}
