namespace br.com.prinodor.jca
{
	using System;

	using java.security;
	using javax.crypto;

	/// <summary>
	/// Default ICryptoFactory. Each method delegates to the matching static getInstance of the
	/// platform engine class, so lookup order and the exceptions thrown are those of that class.
	/// </summary>
	public class BasicCryptoFactory:ICryptoFactory
	{
		/// <summary> To create an algorithm parameter generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the generator objectd for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(System.String algorithm)
		{
			// Without a provider, the engine classes pick the first installed provider that
			// supports the algorithm.
			return java.security.AlgorithmParameterGenerator.getInstance(algorithm);
		}
		
		/// <summary> To create an algorithm parameter generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the generator objectd for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(System.String algorithm, System.String provider)
		{
			return java.security.AlgorithmParameterGenerator.getInstance(algorithm, provider);
		}
		
		/// <summary> To create an algorithm parameter generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the generator objectd for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(System.String algorithm, java.security.Provider provider)
		{
			// The Provider object is reduced to its name, so lookup goes by registered name. A
			// null provider throws NullReferenceException before any lookup.
			return java.security.AlgorithmParameterGenerator.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create an algorithm parameter object.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the parameter for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.AlgorithmParameters createAlgorithmParameters(System.String algorithm)
		{
			return java.security.AlgorithmParameters.getInstance(algorithm);
		}
		
		/// <summary> To create an algorithm parameter.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the parameter for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.AlgorithmParameters createAlgorithmParameters(System.String algorithm, System.String provider)
		{
			return java.security.AlgorithmParameters.getInstance(algorithm, provider);
		}
		
		/// <summary> To create an algorithm parameter.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the parameter for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.AlgorithmParameters createAlgorithmParameters(System.String algorithm, java.security.Provider provider)
		{
			return java.security.AlgorithmParameters.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create a key factory.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key factory for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.KeyFactory createKeyFactory(System.String algorithm)
		{
			return java.security.KeyFactory.getInstance(algorithm);
		}
		
		/// <summary> To create a key factory.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key factory for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.KeyFactory createKeyFactory(System.String algorithm, System.String provider)
		{
			return java.security.KeyFactory.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a key factory.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key factory for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.KeyFactory createKeyFactory(System.String algorithm, java.security.Provider provider)
		{
			return java.security.KeyFactory.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create a key pair generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the generator object for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.KeyPairGenerator createKeyPairGenerator(System.String algorithm)
		{
			return java.security.KeyPairGenerator.getInstance(algorithm);
		}
		
		/// <summary> To create a key pair generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the generator object for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.KeyPairGenerator createKeyPairGenerator(System.String algorithm, System.String provider)
		{
			return java.security.KeyPairGenerator.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a key pair generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the object for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.KeyPairGenerator createKeyPairGenerator(System.String algorithm, java.security.Provider provider)
		{
			return java.security.KeyPairGenerator.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create a key store.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key store for requested algorithm
		/// </returns>
		/// <exception cref=""> KeyStoreException if a KeyStore object of the specified type
		/// cannot be instantiated
		/// </exception>
		public virtual java.security.KeyStore createKeyStore(System.String algorithm)
		{
			return java.security.KeyStore.getInstance(algorithm);
		}
		
		/// <summary> To create a key store.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key store for requested algorithm
		/// </returns>
		/// <exception cref=""> KeyStoreException if a KeyStore object of the specified type
		/// cannot be instantiated
		/// </exception>
		public virtual java.security.KeyStore createKeyStore(System.String algorithm, System.String provider)
		{
			return java.security.KeyStore.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a key store.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key store for requested algorithm
		/// </returns>
		/// <exception cref=""> KeyStoreException if a KeyStore object of the specified type
		/// cannot be instantiated
		/// </exception>
		public virtual java.security.KeyStore createKeyStore(System.String algorithm, java.security.Provider provider)
		{
			return java.security.KeyStore.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create a message digest.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the message digest for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.MessageDigest createMessageDigest(System.String algorithm)
		{
			return java.security.MessageDigest.getInstance(algorithm);
		}
		
		/// <summary> To create a message digest.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the message digest for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.MessageDigest createMessageDigest(System.String algorithm, System.String provider)
		{
			return java.security.MessageDigest.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a message digest.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the message digest for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.MessageDigest createMessageDigest(System.String algorithm, java.security.Provider provider)
		{
			return java.security.MessageDigest.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create a pseudo-random number generator (PRNG).
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm (unused)
		/// </param>
		/// <returns> the object for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the requested algorithm not found
		/// </exception>
		public virtual java.security.SecureRandom createSecureRandom(System.String algorithm)
		{
			// Both the algorithm and provider arguments are ignored; every overload returns a
			// default SecureRandom.
			return new java.security.SecureRandom();
		}
		
		/// <summary> To create a pseudo-random number generator (PRNG).
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm (unused)
		/// </param>
		/// <returns> the object for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the requested algorithm not found
		/// </exception>
		public virtual java.security.SecureRandom createSecureRandom(System.String algorithm, System.String provider)
		{
			// The provider name is ignored as well, so no NoSuchProviderException can arise here.
			return new java.security.SecureRandom();
		}
		
		/// <summary> To create a pseudo-random number generator (PRNG).
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm (unused)
		/// </param>
		/// <returns> the object for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the requested algorithm not found
		/// </exception>
		public virtual java.security.SecureRandom createSecureRandom(System.String algorithm, java.security.Provider provider)
		{
			// The Provider object is not touched, so a null provider is accepted here.
			return new java.security.SecureRandom();
		}
		
		/// <summary> To create a signature.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the signature for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.Signature createSignature(System.String algorithm)
		{
			return java.security.Signature.getInstance(algorithm);
		}
		
		/// <summary> To create a signature.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the signature for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.Signature createSignature(System.String algorithm, System.String provider)
		{
			return java.security.Signature.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a signature.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the signature for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual java.security.Signature createSignature(System.String algorithm, java.security.Provider provider)
		{
			return java.security.Signature.getInstance(algorithm, provider.getName());
		}
		
		/// <summary> To create a cipher.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the cipher for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchPaddingException if the transformation
		/// contains a padding scheme that is not available.
		/// </exception>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.Cipher createCipher(System.String algorithm)
		{
			return javax.crypto.Cipher.getInstance(algorithm);
		}
		
		/// <summary> To create a cipher.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the cipher for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchPaddingException if the transformation
		/// contains a padding scheme that is not available.
		/// </exception>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.Cipher createCipher(System.String algorithm, System.String provider)
		{
			return javax.crypto.Cipher.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a cipher.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the cipher for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchPaddingException if the transformation
		/// contains a padding scheme that is not available.
		/// </exception>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.Cipher createCipher(System.String algorithm, java.security.Provider provider)
		{
			// Unlike the other Provider overloads, this passes the Provider object itself rather
			// than its name.
			return javax.crypto.Cipher.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a key agreement.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key agreement for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.KeyAgreement createKeyAgreement(System.String algorithm)
		{
			return javax.crypto.KeyAgreement.getInstance(algorithm);
		}
		
		/// <summary> To create a key agreement.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key agreement for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.KeyAgreement createKeyAgreement(System.String algorithm, System.String provider)
		{
			return javax.crypto.KeyAgreement.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a key agreement.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the algorithm
		/// </param>
		/// <returns> the key agreement for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.KeyAgreement createKeyAgreement(System.String algorithm, java.security.Provider provider)
		{
			// A provider name lookup that fails is reported as NoSuchAlgorithmException, so
			// callers of this overload handle one exception type.
			try
			{
				return javax.crypto.KeyAgreement.getInstance(algorithm, provider.getName());
			}
			catch (java.security.NoSuchProviderException nspe)
			{
				throw new java.security.NoSuchAlgorithmException("Unexpected error: " + nspe);
			}
		}
		
		/// <summary> To create a key generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the standard name of the requested algorithm
		/// </param>
		/// <returns> the key generator for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.KeyGenerator createKeyGenerator(System.String algorithm)
		{
			return javax.crypto.KeyGenerator.getInstance(algorithm);
		}
		
		/// <summary> To create a key generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the standard name of the requested algorithm
		/// </param>
		/// <returns> the key generator for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.KeyGenerator createKeyGenerator(System.String algorithm, System.String provider)
		{
			return javax.crypto.KeyGenerator.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a key generator.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the standard name of the requested algorithm
		/// </param>
		/// <returns> the key generator for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.KeyGenerator createKeyGenerator(System.String algorithm, java.security.Provider provider)
		{
			// A failed provider lookup is converted to NoSuchAlgorithmException, the same way as
			// in createKeyAgreement.
			try
			{
				return javax.crypto.KeyGenerator.getInstance(algorithm, provider.getName());
			}
			catch (java.security.NoSuchProviderException nspe)
			{
				throw new java.security.NoSuchAlgorithmException("Unexpected error:" + nspe);
			}
		}
		
		/// <summary> To create a message authentication code.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the requested MAC algorithm
		/// </param>
		/// <returns> the mac for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.Mac createMac(System.String algorithm)
		{
			return javax.crypto.Mac.getInstance(algorithm);
		}
		
		/// <summary> To create a message authentication code.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the requested MAC algorithm
		/// </param>
		/// <returns> the mac for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.Mac createMac(System.String algorithm, System.String provider)
		{
			return javax.crypto.Mac.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a message authentication code.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the name of the requested MAC algorithm
		/// </param>
		/// <returns> the mac for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.Mac createMac(System.String algorithm, java.security.Provider provider)
		{
			// Converts a provider lookup failure into NoSuchAlgorithmException, as the other
			// key-material overloads do.
			try
			{
				return javax.crypto.Mac.getInstance(algorithm, provider.getName());
			}
			catch (java.security.NoSuchProviderException nspe)
			{
				throw new java.security.NoSuchAlgorithmException("Unexpected error:" + nspe);
			}
		}
		
		/// <summary> To create a secret key factory.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the standard name of the requested algorithm
		/// </param>
		/// <returns> the factory for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.SecretKeyFactory createSecretKeyFactory(System.String algorithm)
		{
			return javax.crypto.SecretKeyFactory.getInstance(algorithm);
		}
		
		/// <summary> To create a secret key factory.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the standard name of the requested algorithm
		/// </param>
		/// <returns> the factory for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.SecretKeyFactory createSecretKeyFactory(System.String algorithm, System.String provider)
		{
			return javax.crypto.SecretKeyFactory.getInstance(algorithm, provider);
		}
		
		/// <summary> To create a secret key factory.
		/// <br>
		/// </summary>
		/// <param name="algorithm"> the standard name of the requested algorithm
		/// </param>
		/// <returns> the factory for requested algorithm
		/// </returns>
		/// <exception cref=""> NoSuchAlgorithmException if the algorithm is not found
		/// </exception>
		public virtual javax.crypto.SecretKeyFactory createSecretKeyFactory(System.String algorithm, java.security.Provider provider)
		{
			// This is the same conversion of NoSuchProviderException as in createKeyAgreement,
			// createKeyGenerator and createMac.
			try
			{
				return javax.crypto.SecretKeyFactory.getInstance(algorithm, provider.getName());
			}
			catch (java.security.NoSuchProviderException nspe)
			{
				throw new java.security.NoSuchAlgorithmException("Unexpected error:" + nspe);
			}
		}

		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
