namespace br.com.prinodor.j128.pbe
{
	
	using System;
	using java.security.spec;
	using javax.crypto;
	using javax.crypto.spec;

	using org.apache.log4j;
	/// <summary>
	/// PBES2 scheme: a PBKDF2 key made with a MAC keys a cipher whose algorithm comes from the
	/// PBKDF2 scheme.
	/// </summary>
	public class PBES2Scheme:PBEScheme
	{
		private static readonly Category cat;
		
		private PBKDF2Scheme scheme;
		
		public PBES2Scheme(PBKDF2Scheme scheme)
		{
			this.scheme = scheme;
		}

        /// <exception cref="br.com.prinodor.j128.pbe.PBEException">
        /// Exception thrown if there is any problem constructing the cipher
        /// </exception>
		public virtual Cipher createCipher(int mode, sbyte[] password, sbyte[] salt, int iterationCount, System.String blockMode, System.String pad, PBESchemeParameters @params)
		{
			// Null is allowed, but a non-null value that is not PBKDF2Parameters throws
			// InvalidCastException.
			PBKDF2Parameters params2 = (PBKDF2Parameters) @params;
			
			// Crete cipher instance
			// use algorithm associated with scheme
			System.String algName = scheme.getEngineScheme().getAlgName();
			
			Cipher cipher = null;
			try
			{
                // The algorithm name of the engine scheme is used as the transformation; blockMode
                // and pad are ignored.
                cipher = br.com.prinodor.jca.CryptoFactory.getFactory().createCipher(algName, "J128");
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new PBEException("Could not find underlying cipher algorithm: " + algName, e);
			}
			catch (NoSuchPaddingException e)
			{
				throw new PBEException("Underlying cipher does not support the specified padding (" + algName + ")", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			// Create mac used in the PBKDF2 derivation
			// use algorithm associated with scheme
			System.String macAlg = scheme.getPrfScheme().getAlgName();
			
			Mac mac = null;
			try
			{
                mac = br.com.prinodor.jca.CryptoFactory.getFactory().createMac(macAlg, "J128");
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new PBEException("Underlying Mac algorithm could not be created (" + macAlg + ")");
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			// Get key size
			AlgorithmParameterSpec cipherSpec = null;
			if (params2 != null)
			{
				cipherSpec = params2.getEngineSpec();
			}
			
			int keySize;
			// A key size of zero or less in the parameters counts as unset, and the scheme then
			// calculates the size from the cipher spec, which may be null.
			if (params2 != null && params2.getKeySize() > 0)
			{
				keySize = params2.getKeySize();
			}
			else
			{
				keySize = scheme.getEngineScheme().getKeySizeCalculator().getKeySize(cipherSpec);
			}
			
			// Generate PBKDF2 key
			sbyte[] entropy;
			try
			{
				entropy = PBKDF2.generateKey(mac, password, salt, iterationCount, keySize);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new PBEException("Error deriving PBKDF2 key", e);
			}
			
			// Build cipher secret key
			SecretKeySpec cipherKey = new SecretKeySpec(entropy, algName);
			
			// Initialise cipher with key & params
			SecretKey sKey;
			try
			{
                javax.crypto.SecretKeyFactory kFactory
                    = br.com.prinodor.jca.CryptoFactory.getFactory().createSecretKeyFactory(algName, "J128");
                sKey = kFactory.generateSecret(cipherKey);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				cat.warn("Could not create key factory for underlying cipher algorithm (" + algName + ")", e);
				// Without a key factory the raw SecretKeySpec is used as it is, and only a warning
				// is logged.
				sKey = cipherKey;
			}
			catch (java.security.spec.InvalidKeySpecException e)
			{
				throw new PBEException("Underlying cipher algorithm key factory does not support generating key from SecretKeySpec (" + algName + ")", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			try
			{
				// With no engine spec the cipher chooses its own defaults, such as its own IV.
				if (cipherSpec == null)
				{
					cipher.init(mode, sKey);
				}
				else
				{
					cipher.init(mode, sKey, cipherSpec);
				}
			}
			catch (java.security.InvalidKeyException e)
			{
				throw new PBEException("Underlying cipher (" + algName + ") did not accept key", e);
			}
			catch (java.security.InvalidAlgorithmParameterException e)
			{
				throw new PBEException("Underlying cipher (" + algName + ") did not accept parameter spec:" + cipherSpec, e);
			}
			
			return cipher;
		}
		
		/// <summary> Extract the password from te given key. The password is the encoded
		/// value of the key.
		/// 
		/// </summary>
		/// <param name="key">the key from which to extract the password
		/// </param>
		/// <returns> the encoded bytes of the key
		/// </returns>
		public virtual sbyte[] extractPassword(java.security.Key key)
		{
			return key.getEncoded();
		}
		
		/// <summary> Static initializer
		/// 
		/// </summary>
		static PBES2Scheme()
		{
			{
				cat = Category.getInstance(typeof(PBES2Scheme));
			}
		}
	}
}
