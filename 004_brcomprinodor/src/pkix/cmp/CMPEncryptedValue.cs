/*
 * Holds a value that travels either encrypted or in plain form in a CMP message, and converts
 * between the two forms with hybrid encryption: a symmetric key encrypts the payload, and a
 * public-key cipher wraps that symmetric key. An instance starts on the encrypted side, built from
 * a parsed EncryptedValue, or on the plain side, built from a certificate, a private key or raw
 * bytes. On the plain side, callers set the key-encryption and symmetric algorithm names, call
 * encrypt, and then getEncryptedValue to get the ASN.1 structure. On the encrypted side, callers
 * call decrypt with the matching private key and then read getPlainText, getCertificate or
 * getPrivateKey. Ciphers, key generators and key factories all come from a
 * CMPProviderConfiguration, and checked exceptions from the mapping and crypto layers are rethrown
 * wrapped in CMPException.
 */
using java.io;
using java.lang;
using java.math;
using java.security;
using java.security.cert;
using java.security.spec;
using java.util;
using javax.crypto;
using javax.crypto.spec;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cmp
{
	public class CMPEncryptedValue
	{
		/// <summary>
		/// Fills an empty AlgorithmIdentifier through AlgorithmMap. When parameters are present
		/// they are used and the name is ignored; otherwise the identifier is built from the name
		/// alone. getEncryptedValue calls this once per algorithm field, so an unmapped name or
		/// unencodable parameters surface there as CMPException.
		/// </summary>
		private AlgorithmIdentifier createAlgIdentifier(string alg, java.security.AlgorithmParameters @params)
		{
			AlgorithmIdentifier identifier = new AlgorithmIdentifier();
			AlgorithmMap map = AlgorithmMap.getInstance();
			try
			{
				if (@params != null)
				{
					map.getAlgorithmIdentifier(@params, identifier);
				}
				else
				{
					map.getAlgorithmIdentifier(alg, identifier);
				}
			}
			catch (IOException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (EncodingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (java.security.NoSuchAlgorithmException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			return identifier;
		}
		
		/// <summary>
		/// Output of the symmetric cipher. It is set by the EncryptedValue constructor or by
		/// encrypt, and getEncryptedValue and decrypt both require it.
		/// </summary>
		private sbyte[] encryptedText;
		/// <summary>
		/// Unencrypted bytes. They are set by the plain-side constructors or by decrypt, and
		/// encrypt, getCertificate and getPrivateKey all require them.
		/// </summary>
		private sbyte[] plainText;
		private sbyte[] valueHint;
		/// <summary>
		/// The symmetric key bytes after wrapping with the key-encryption cipher. encrypt writes
		/// this and decrypt unwraps it.
		/// </summary>
		private sbyte[] encSymmetricKey;
		/// <summary>
		/// Controls key generation in encrypt when no symmetricKey exists yet. Zero means the
		/// generator is initialised with a fresh SecureRandom and its default size; a positive
		/// value such as 128 is passed to KeyGenerator.init; a negative value makes encrypt throw.
		/// </summary>
		private int symmetricKeySize;
		private string encryptionAlgorithm;
		/// <summary>
		/// When still null at encrypt time, this is filled from the cipher's own generated
		/// parameters, so getEncryptedValue can record them.
		/// </summary>
		private java.security.AlgorithmParameters encryptionAlgorithmParameters;
		private string intendedAlgorithm;
		private java.security.AlgorithmParameters intendedAlgorithmParameters;
		private string keyEncryptionAlgorithm;
		private java.security.AlgorithmParameters keyEncryptionAlgorithmParameters;
		/// <summary>
		/// Once generated by encrypt, the key is kept and reused by later encrypt calls on the same
		/// instance. decrypt replaces it with the unwrapped key.
		/// </summary>
		private javax.crypto.SecretKey symmetricKey;

		/// <summary>
		/// Reads each optional algorithm identifier of the structure into a name plus parameters,
		/// and copies the wrapped key and value hint only when present. The encrypted value itself
		/// is read with no presence check. plainText stays null until decrypt is called.
		/// </summary>
		public CMPEncryptedValue(EncryptedValue value)
		{
			symmetricKeySize = 0;
			Debug.checkParam(value != null, "value cannot be null");
			AlgorithmMap map = AlgorithmMap.getInstance();
			// The intended algorithm names what the plaintext is, and getPrivateKey later uses it
			// to pick the key factory.
			if (value.hasIntendedAlg())
			{
				try
				{
					intendedAlgorithm = map.getAlgorithm(value.getIntendedAlg());
					intendedAlgorithmParameters = map.getAlgorithmParameters(value.getIntendedAlg());
				}
				catch (NoSuchAlgorithmException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (IOException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
                catch (EncodingException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			// The symmetric algorithm and its parameters, such as an IV, are what decrypt feeds to
			// the second cipher.
			if (value.hasSymmAlg())
			{
				try
				{
					encryptionAlgorithm = map.getAlgorithm(value.getSymmAlg());
					encryptionAlgorithmParameters = map.getAlgorithmParameters(value.getSymmAlg());
				}
				catch (NoSuchAlgorithmException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (IOException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
                catch (EncodingException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			if (value.hasEncSymmKey())
			{
				encSymmetricKey = value.getEncSymmKey().getContent();
			}
			// The key algorithm selects the cipher that unwraps encSymmetricKey in decrypt.
			if (value.hasKeyAlg())
			{
				try
				{
					keyEncryptionAlgorithm = map.getAlgorithm(value.getKeyAlg());
					keyEncryptionAlgorithmParameters = map.getAlgorithmParameters(value.getKeyAlg());
				}
				catch (NoSuchAlgorithmException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (IOException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
                catch (EncodingException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			if (value.hasValueHint())
			{
				valueHint = value.getValueHint().getByteArray();
			}
			encryptedText = value.getEncValue().getContent();
		}
		
		/// <summary>
		/// Keeps the certificate's encoded form as plaintext, and getCertificate can parse it back
		/// after a round trip.
		/// </summary>
		public CMPEncryptedValue(java.security.cert.Certificate certificate)
		{
			symmetricKeySize = 0;
			Debug.checkParam(certificate != null, "certificate cannot be null");
			try
			{
				plainText = certificate.getEncoded();
			}
			catch (CertificateEncodingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
		}
		
		/// <summary>
		/// Keeps the key's encoded form, which getPrivateKey reads back as PKCS#8. The intended
		/// algorithm is not set here and must be given through setIntendedAlgorithm if it should
		/// appear in the output.
		/// </summary>
		public CMPEncryptedValue(java.security.PrivateKey key)
		{
			symmetricKeySize = 0;
			Debug.checkParam(key != null, "key cannot be null");
			plainText = key.getEncoded();
		}
		
		/// <summary>
		/// The array is cloned, so later changes to the caller's array do not alter the value to be
		/// encrypted. A null argument fails at Clone.
		/// </summary>
		public CMPEncryptedValue(sbyte[] plainText)
		{
			symmetricKeySize = 0;
			this.plainText = (sbyte[])plainText.Clone();
		}
		
		/// <summary>
		/// Valid only after encrypt or after construction from an EncryptedValue, because it needs
		/// encryptedText. The symmetric and key algorithm identifiers are always written, so both
		/// names or their parameters must be known.
		/// </summary>
		public virtual EncryptedValue getEncryptedValue()
		{
			Debug.checkParam(encryptedText != null, "plain text not encrypted yet");
			EncryptedValue result = new EncryptedValue();
			result.setSymmAlg(this.createAlgIdentifier(encryptionAlgorithm, encryptionAlgorithmParameters));
			// The intended algorithm is optional in the structure and is emitted only when a name
			// or parameters exist.
			if (intendedAlgorithm != null || intendedAlgorithmParameters != null)
			{
				result.setIntendedAlg(this.createAlgIdentifier(intendedAlgorithm, intendedAlgorithmParameters));
			}
			result.setKeyAlg(this.createAlgIdentifier(keyEncryptionAlgorithm, keyEncryptionAlgorithmParameters));
			result.setEncSymmKey(new CommomBitString(encSymmetricKey));
			result.setEncValue(new CommomBitString(encryptedText));
			if (valueHint != null)
			{
				result.setValueHint(valueHint);
			}
			return result;
		}
		
		/// <summary>
		/// Parses plainText as an X.509 certificate, so it needs decrypt first when the instance
		/// was built from an EncryptedValue.
		/// </summary>
		public virtual java.security.cert.X509Certificate getCertificate()
		{
			Debug.checkParam(plainText != null, "encrytpedText not decrypted yet");
			try
			{
				return new X509CertificateImpl(plainText);
			}
			catch (X509Exception ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
		}
		
		public virtual java.security.PrivateKey getPrivateKey()
		{
			return this.getPrivateKey(new CMPProviderConfiguration());
		}
		
		/// <summary>
		/// Reads plainText as a PKCS#8 encoding and builds the key with a factory for
		/// intendedAlgorithm. For example, "RSA" gives an RSA private key; a mismatched name or
		/// malformed bytes end in CMPException.
		/// </summary>
		public virtual java.security.PrivateKey getPrivateKey(CMPProviderConfiguration providerconf)
		{
			Debug.checkParam(plainText != null, "encrytpedText not decrypted yet");
			Debug.checkParam(intendedAlgorithm != null, "intended algorithm not defined");
			PKCS8EncodedKeySpec keySpec = new PKCS8EncodedKeySpec(plainText);
			java.security.KeyFactory keyFactory;
			try
			{
				keyFactory = providerconf.getEncValuePrvKeyFactory().createKeyFactory(intendedAlgorithm);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			java.security.PrivateKey privateKey;
			try
			{
				privateKey = keyFactory.generatePrivate(keySpec);
			}
			catch (InvalidKeySpecException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			return privateKey;
		}
		
		public virtual void encrypt(java.security.PublicKey key)
		{
			this.encrypt(key, new CMPProviderConfiguration());
		}
		
		/// <summary>
		/// The steps run in a fixed order: set up the key-encryption cipher, get or generate the
		/// symmetric key, wrap it, then set up the symmetric cipher and encrypt plainText. Both
		/// algorithm names must be set beforehand, because a failure in the first half leaves
		/// encryptedText unchanged.
		/// </summary>
		public virtual void encrypt(java.security.PublicKey key, CMPProviderConfiguration providerconf)
		{
			Debug.checkParam(keyEncryptionAlgorithm != null, "key encryption algorithm must be specified");
			Debug.checkParam(encryptionAlgorithm != null, "encryption algorithm cannot be null");
			Debug.checkParam(key != null, "key cannot be null");
			Debug.checkParam(plainText != null, "plain text cannot be null");
			javax.crypto.Cipher cipher;
			try
			{
				cipher = providerconf.getEncValueAssymCipherFactory().createCipher(keyEncryptionAlgorithm);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			// Explicit key-encryption parameters are turned into an AlgorithmParameterSpec of the
			// class AlgorithmMap associates with the algorithm name. Without an entry there,
			// encryption stops with a descriptive CMPException.
			if (keyEncryptionAlgorithmParameters != null)
			{
				AlgorithmParameterSpec spec = null;
				global::java.lang.Class specClass;
				try
				{
					specClass = AlgorithmMap.getInstance().getSpecClass(keyEncryptionAlgorithm);
					if (specClass == null)
					{
						throw new CMPException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Could not find spec class for algorithm \"").append(keyEncryptionAlgorithm).ToString()).append("\" (check AlgorithmMap)").ToString());
					}
				}
				catch (ClassNotFoundException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					spec = keyEncryptionAlgorithmParameters.getParameterSpec(specClass);
				}
				catch (InvalidParameterSpecException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					cipher.init(Cipher.ENCRYPT_MODE, key, spec);
				}
				catch (InvalidAlgorithmParameterException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			else
			{
				try
				{
					cipher.init(Cipher.ENCRYPT_MODE, key);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			// A key set by an earlier encrypt call is reused as is. Only the first call generates
			// one, according to symmetricKeySize.
			if (symmetricKey == null)
			{
				if (symmetricKeySize < 0)
				{
					throw new CMPException("Either symmetricKeySize or simmetricKey must be specified");
				}
				KeyGenerator keyGenerator;
				try
				{
					keyGenerator = providerconf.getEncValueSymmKeyGenFactory().createKeyGenerator(encryptionAlgorithm);
				}
				catch (NoSuchAlgorithmException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (NoSuchProviderException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				if (symmetricKeySize > 0)
				{
					keyGenerator.init(symmetricKeySize);
				}
				else
				{
					keyGenerator.init(new java.security.SecureRandom());
				}
				symmetricKey = keyGenerator.generateKey();
			}
			// The raw bytes of the symmetric key are wrapped with the public key, and decrypt
			// rebuilds the key from exactly these bytes.
			try
			{
				encSymmetricKey = cipher.doFinal(symmetricKey.getEncoded());
			}
			catch (BadPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (IllegalBlockSizeException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			// A separate cipher instance is created for the payload, replacing the key-encryption
			// cipher that has done its job.
			try
			{
				cipher = providerconf.getEncValueSymCipherFactory().createCipher(encryptionAlgorithm);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			// The spec class is looked up by the symmetric algorithm name, the same way as for the
			// key-encryption cipher above.
			if (encryptionAlgorithmParameters != null)
			{
				AlgorithmParameterSpec spec = null;
                global::java.lang.Class specClass;
				try
				{
					specClass = AlgorithmMap.getInstance().getSpecClass(encryptionAlgorithm);
					if (specClass == null)
					{
						throw new CMPException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Could not find spec class for algorithm \"").append(encryptionAlgorithm).ToString()).append("\" (check AlgorithmMap)").ToString());
					}
				}
				catch (ClassNotFoundException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					spec = encryptionAlgorithmParameters.getParameterSpec(specClass);
				}
				catch (InvalidParameterSpecException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					cipher.init(Cipher.ENCRYPT_MODE, symmetricKey, spec);
				}
				catch (InvalidAlgorithmParameterException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			else
			{
				// Without given parameters the cipher may create its own, such as a random IV.
				// They are captured here so getEncryptedValue can send them and decrypt can reuse
				// them. If the cipher creates none, the field stays null.
				try
				{
					cipher.init(Cipher.ENCRYPT_MODE, symmetricKey);
					encryptionAlgorithmParameters = cipher.getParameters();
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			try
			{
				// The whole plaintext is encrypted in one doFinal call, and the result replaces
				// any earlier encryptedText.
				encryptedText = cipher.doFinal(plainText);
			}
			catch (BadPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (IllegalBlockSizeException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
		}
		
		public virtual void decrypt(java.security.PrivateKey key)
		{
			this.decrypt(key, new CMPProviderConfiguration());
		}
		
		/// <summary>
		/// Mirrors encrypt in reverse: unwrap the symmetric key with the private key, rebuild it as
		/// a secret key, then decrypt encryptedText into plainText. It needs the algorithm names,
		/// the wrapped key and the encrypted value, normally all supplied by the EncryptedValue
		/// constructor.
		/// </summary>
		public virtual void decrypt(java.security.PrivateKey key, CMPProviderConfiguration providerconf)
		{
			Debug.checkParam(keyEncryptionAlgorithm != null, "key encryption algorithm must be specified");
			Debug.checkParam(encryptionAlgorithm != null, "encryption algorithm cannot be null");
			Debug.checkParam(key != null, "key cannot be null");
			Debug.checkParam(encryptedText != null, "plain text cannot be null");
			Debug.checkParam(encSymmetricKey != null, "encSummetricKey cannot be null");
			javax.crypto.Cipher cipher;
			try
			{
				cipher = providerconf.getEncValueAssymDecCipherFactory().createCipher(keyEncryptionAlgorithm);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			// As in encrypt, explicit parameters are converted through the spec class registered
			// in AlgorithmMap before the cipher is initialised.
			if (keyEncryptionAlgorithmParameters != null)
			{
				AlgorithmParameterSpec spec = null;
				global::java.lang.Class specClass;
				try
				{
					specClass = AlgorithmMap.getInstance().getSpecClass(keyEncryptionAlgorithm);
					if (specClass == null)
					{
						throw new CMPException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Could not find spec class for algorithm \"").append(keyEncryptionAlgorithm).ToString()).append("\" (check AlgorithmMap)").ToString());
					}
				}
				catch (ClassNotFoundException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					spec = keyEncryptionAlgorithmParameters.getParameterSpec(specClass);
				}
				catch (InvalidParameterSpecException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					cipher.init(Cipher.DECRYPT_MODE, key, spec);
				}
				catch (InvalidAlgorithmParameterException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			else
			{
				try
				{
					cipher.init(Cipher.DECRYPT_MODE, key);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			sbyte[] decryptedKey;
			try
			{
				// A wrong private key or a corrupted wrapped key normally fails here with a
				// padding or block size error, wrapped in CMPException.
				decryptedKey = cipher.doFinal(encSymmetricKey);
			}
			catch (BadPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (IllegalBlockSizeException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			// The unwrapped bytes are labelled with the symmetric algorithm name, so the same name
			// must work for SecretKeySpec, the secret key factory and the cipher.
			SecretKeySpec keySpec = new SecretKeySpec(decryptedKey, encryptionAlgorithm);
			try
			{
				// A secret key factory is tried first. If the configuration has no factory for
				// this algorithm or provider, the raw SecretKeySpec is used directly as the key.
				javax.crypto.SecretKeyFactory keyFactory = providerconf.getEncValueSecretKeyFactory().createSecretKeyFactory(encryptionAlgorithm);
				symmetricKey = keyFactory.generateSecret(keySpec);
			}
			catch (NoSuchAlgorithmException)
			{
				symmetricKey = keySpec;
			}
			catch (NoSuchProviderException)
			{
				symmetricKey = keySpec;
			}
			catch (InvalidKeySpecException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			try
			{
				cipher = providerconf.getEncValueSymDecCipherFactory().createCipher(encryptionAlgorithm);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (NoSuchPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			// When the structure carried symmetric parameters, such as the IV captured during
			// encrypt, they must be applied, or decryption uses different parameters.
			if (encryptionAlgorithmParameters != null)
			{
				AlgorithmParameterSpec spec = null;
                global::java.lang.Class specClass;
				try
				{
					specClass = AlgorithmMap.getInstance().getSpecClass(encryptionAlgorithm);
					if (specClass == null)
					{
						throw new CMPException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Could not find spec class for algorithm \"").append(encryptionAlgorithm).ToString()).append("\" (check AlgorithmMap)").ToString());
					}
				}
				catch (ClassNotFoundException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					spec = encryptionAlgorithmParameters.getParameterSpec(specClass);
				}
				catch (InvalidParameterSpecException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				try
				{
					cipher.init(Cipher.DECRYPT_MODE, symmetricKey, spec);
				}
				catch (InvalidAlgorithmParameterException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			else
			{
				try
				{
					cipher.init(Cipher.DECRYPT_MODE, symmetricKey);
				}
				catch (InvalidKeyException ex)
				{
					throw new CMPException((java.lang.Throwable)ex);
				}
			}
			try
			{
                // A padding failure here usually means the parameters or the key do not match
                // those used for encryption.
                plainText = cipher.doFinal(encryptedText);
			}
			catch (BadPaddingException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
			catch (IllegalBlockSizeException ex)
			{
				throw new CMPException((java.lang.Throwable)ex);
			}
		}
		
		/// <summary>
		/// Returns the internal array itself, not a copy, so changes by the caller affect this
		/// instance. It is null until decrypt runs on an encrypted-side instance.
		/// </summary>
		public virtual sbyte[] getPlainText()
		{
			return plainText;
		}
		
		/// <summary>
		/// Must be called before encrypt on plain-side instances, because encrypt checks that this
		/// name is set.
		/// </summary>
		public virtual void setEncryptionAlgorithm(string aEncryptionAlgorithm)
		{
			Debug.checkParam(aEncryptionAlgorithm != null, "aEncryptionAlgorithm cannot be null");
			encryptionAlgorithm = aEncryptionAlgorithm;
		}
		
		/// <summary>
		/// Parameters set here take precedence over those the cipher would generate, and encrypt
		/// passes them through the registered spec class.
		/// </summary>
		public virtual void setEncryptionAlgorithmParameters(java.security.AlgorithmParameters aEncryptionAlgorithmParameters)
		{
			Debug.checkParam(aEncryptionAlgorithmParameters != null, "aEncryptionAlgorithmParametes cannot be null");
			encryptionAlgorithmParameters = aEncryptionAlgorithmParameters;
		}
		
		public virtual string getIntendedAlgorithm()
		{
			return intendedAlgorithm;
		}
		
		/// <summary>
		/// Needed for getPrivateKey to choose a key factory, and written into the structure by
		/// getEncryptedValue when set.
		/// </summary>
		public virtual void setIntendedAlgorithm(string aIntendedAlgorithm)
		{
			Debug.checkParam(aIntendedAlgorithm != null, "aIntendedAlgorithm cannot be null");
			intendedAlgorithm = aIntendedAlgorithm;
		}
		
		public virtual java.security.AlgorithmParameters getIntendedAlgorithmParameters()
		{
			return intendedAlgorithmParameters;
		}
		
		public virtual void setIntendedAlgorithmParameters(java.security.AlgorithmParameters aIntendedAlgorithmParameters)
		{
			Debug.checkParam(aIntendedAlgorithmParameters != null, "aIntendedAlgorithmParamters canot be null");
			intendedAlgorithmParameters = aIntendedAlgorithmParameters;
		}
		
		/// <summary>
		/// Selects the public-key cipher that wraps the symmetric key. It is required by both
		/// encrypt and decrypt.
		/// </summary>
		public virtual void setKeyEncryptionAlgorithm(string aKeyEncryptionAlgorithm)
		{
			Debug.checkParam(aKeyEncryptionAlgorithm != null, "aKeyEncryptionAlgorithm cannot be null");
			keyEncryptionAlgorithm = aKeyEncryptionAlgorithm;
		}
		
		public virtual void setKeyEncryptionAlgorithmParameters(java.security.AlgorithmParameters aKeyEncryptionAlgorithmParameters)
		{
			Debug.checkParam(aKeyEncryptionAlgorithmParameters != null, "aKeyEncryptionAlgorithmParameters cannot be null");
			keyEncryptionAlgorithmParameters = aKeyEncryptionAlgorithmParameters;
		}
		
		public virtual sbyte[] getValueHint()
		{
			return valueHint;
		}
		
		/// <summary>
		/// Stored by reference without copying, and added to the structure by getEncryptedValue
		/// when non-null.
		/// </summary>
		public virtual void setValueHint(sbyte[] aValueHint)
		{
			Debug.checkParam(aValueHint != null, "aValueHint cannot be null");
			valueHint = aValueHint;
		}
		
		/// <summary>
		/// The value is not checked here; see the symmetricKeySize field for how zero, positive and
		/// negative values behave in encrypt.
		/// </summary>
		public virtual void setSymmetricKeySize(int aSymmetricKeySize)
		{
			symmetricKeySize = aSymmetricKeySize;
		}
		
		/// <summary>
		/// Builds the description with no indentation prefix.
		/// </summary>
		public override string ToString()
		{
			StringBuffer sb = new StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary>
		/// Writes each field that is non-null as hex, one per line, prefixed with tab. The key size
		/// is always written. A parameter that cannot be encoded produces a message line instead of
		/// an exception. Both arguments must be non-null.
		/// </summary>
		public virtual void toString(StringBuffer sb, string tab)
		{
			Debug.checkParam(sb != null, "sb cannot be null");
			Debug.checkParam(tab != null, "tab cannot be null");
			sb.append("encrypted value : {\n");
			if (encryptedText != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t encrypted text:").ToString()).append(Tools.toHex(encryptedText)).ToString()).append("\n").ToString());
			}
			if (plainText != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t plain text:").ToString()).append(Tools.toHex(plainText)).ToString()).append("\n").ToString());
			}
			if (valueHint != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t value hint:").ToString()).append(Tools.toHex(valueHint)).ToString()).append("\n").ToString());
			}
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t symmetric key size:").ToString()).append(symmetricKeySize).ToString()).append("\n").ToString());
			if (encSymmetricKey != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t encrypted symmetric key:").ToString()).append(Tools.toHex(encSymmetricKey)).ToString()).append("\n").ToString());
			}
			if (encryptionAlgorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t encryption algorithm:").ToString()).append(encryptionAlgorithm).ToString()).append("\n").ToString());
			}
			// Parameter encodings are written on a deeper indent under the algorithm name they
			// belong to.
			if (encryptionAlgorithmParameters != null)
			{
				try
				{
					sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t\tparams :").ToString()).append(Tools.toHex(encryptionAlgorithmParameters.getEncoded())).ToString()).append("\n").ToString());
				}
				catch (IOException ex)
				{
					sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t\tparams could not be encoded :").ToString()).append(ex.getMessage()).ToString()).append("\n").ToString());
				}
			}
			if (intendedAlgorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t intended algorithm:").ToString()).append(intendedAlgorithm).ToString()).append("\n").ToString());
			}
			if (intendedAlgorithmParameters != null)
			{
				try
				{
					sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t\tparams :").ToString()).append(Tools.toHex(intendedAlgorithmParameters.getEncoded())).ToString()).append("\n").ToString());
				}
				catch (IOException ex)
				{
					sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t\tparams could not be encoded :").ToString()).append(ex.getMessage()).ToString()).append("\n").ToString());
				}
			}
			if (keyEncryptionAlgorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t key encryption algorithm:").ToString()).append(keyEncryptionAlgorithm).ToString()).append("\n").ToString());
			}
			if (keyEncryptionAlgorithmParameters != null)
			{
				try
				{
					sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t\tparams :").ToString()).append(Tools.toHex(keyEncryptionAlgorithmParameters.getEncoded())).ToString()).append("\n").ToString());
				}
				catch (IOException ex)
				{
					sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\t\tparams could not be encoded :").ToString()).append(ex.getMessage()).ToString()).append("\n").ToString());
				}
			}
			// The symmetric key line has no trailing newline, so the closing brace that follows
			// ends up on the same line.
			if (symmetricKey != null)
			{
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tsymmetric key:").ToString()).append(Tools.toHex(symmetricKey.getEncoded())).ToString());
			}
			sb.append(new java.lang.StringBuffer().append(tab).append("}").ToString());
		}
	}
}
