namespace br.com.prinodor.j128.pbe
{
	
	using System;
	using javax.crypto;
	using javax.crypto.spec;

	using org.apache.log4j;

	using br.com.prinodor.asn1;
	using br.com.prinodor.jca;
	/// <summary>
	/// PBES1 scheme: PBKDF1 gives 16 bytes, 8 for the cipher key and 8 for the IV, and the cipher
	/// always runs in CBC mode with PKCS#5 padding.
	/// </summary>
	public class PBES1Scheme:PBEScheme
	{
		public const System.String PBES1_ALG_PREFIX = "PBES1";
		
		private static readonly Category cat;
		
		private PBES1SchemeAlgSpec algSpec;
		
		public PBES1Scheme(PBES1SchemeAlgSpec algSpec)
		{
			this.algSpec = algSpec;
		}
		
		/// <exception cref="br.com.prinodor.j128.pbe.PBEException">
        /// Thrown if there is any <code>PBEException</code> creating the
        /// internal structures (ciphers, digests etc) or executing the
        /// PBE Scheme.
        /// </exception>
		public virtual Cipher createCipher(int mode, sbyte[] password, sbyte[] salt, int iterationCount, System.String blockMode, System.String pad, PBESchemeParameters @params)
		{
			// The blockMode and pad arguments are ignored, and CBC with PKCS#5 padding is always
			// used.
			System.String cipherAlg = algSpec.getCipherAlg();
			
			Cipher cipher;
			try
			{
                cipher = br.com.prinodor.jca.CryptoFactory.getFactory().createCipher(
                    cipherAlg + "/CBC/PKCS#5", "J128");
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new PBEException("Could not find underlying cipher algorithm: " + cipherAlg + "/" + "CBC", e);
			}
			catch (NoSuchPaddingException e)
			{
				throw new PBEException("Underlying cipher does not support the specified padding (" + cipherAlg + "/" + "CBC)", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			
			// Create digest instance
			java.security.MessageDigest digest = null;
			try
			{
				digest = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest(algSpec.getDigestAlg());
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new PBEException("Underlying message digest algorithm could not be created (" + algSpec.getDigestAlg() + ")");
			}
			
			// Generate PBKDF1 key
			sbyte[] derivedKey = PBKDF1.generateKey(digest, password, salt, iterationCount, 16);
			
			// The derived key is 128 bits to produce two subkeys: 
			// the 64bit encryption subkey and the 64 bits IV subkey
			
			sbyte[] encKey = new sbyte[8];
			// Example: with derived bytes d0 to d15, the key is d0 to d7 and the IV is d8 to d15.
			sbyte[] ivKey = new sbyte[8];
			
			// Copy sub-keys into encKey and ivKey arrays
			
			java.lang.System.arraycopy(derivedKey, 0, encKey, 0, 8);
			java.lang.System.arraycopy(derivedKey, 8, ivKey, 0, 8);

			// Create encryption sub-key
			SecretKeySpec encKeySpec = new SecretKeySpec(encKey, cipherAlg);
			SecretKey cipherKey = null;
			try
			{
                // A key factory of the provider may check or normalise the raw key bytes.
                javax.crypto.SecretKeyFactory kFactory = br.com.prinodor.jca.CryptoFactory.getFactory().createSecretKeyFactory(
                    cipherAlg, "J128"
                );
                cipherKey = kFactory.generateSecret(encKeySpec);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				cat.warn("Could not create key factory for underlying cipher algorithm (" + cipherAlg + ")", e);
				// Without a key factory the raw SecretKeySpec is used as it is, and only a warning
				// is logged.
				cipherKey = encKeySpec;
			}
			catch (java.security.spec.InvalidKeySpecException e)
			{
				throw new PBEException("Underlying cipher algorithm key factory does not support generating key from SecretKeySpec (" + cipherAlg + ")", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			// Create IV Subkey
			java.security.spec.AlgorithmParameterSpec paramSpec = algSpec.getSpecFactory().createSpec(ivKey);
			
			// Initialise cipher with key & params
			try
			{
				cipher.init(mode, cipherKey, paramSpec);
			}
			catch (java.security.InvalidKeyException e)
			{
				throw new PBEException("Underlying cipher (" + cipherAlg + ") did not accept key", e);
			}
			catch (java.security.InvalidAlgorithmParameterException e)
			{
				throw new PBEException("Underlying cipher (" + cipherAlg + ") did not accept parameter spec:" + paramSpec, e);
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
			// The password is the key's encoded bytes, with no character conversion.
			return key.getEncoded();
		}
		
		/// <summary> Static initializer
		/// 
		/// </summary>
		static PBES1Scheme()
		{
			{
				cat = Category.getInstance(typeof(PBES1Scheme));
			}
		}
	}
}
