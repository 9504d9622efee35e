namespace br.com.prinodor.j128
{
	using java.lang;
	using java.security;
	using java.security.spec;
	using javax.crypto;
	using javax.crypto.spec;
	/// <summary>
	/// Converts between TripleDESSecretKey and SecretKeySpec and rebuilds keys from other SecretKey
	/// instances.
	/// </summary>
	public class TripleDESSecretKeyFactorySpi:javax.crypto.SecretKeyFactorySpi
	{
		public TripleDESSecretKeyFactorySpi()
		{
			License.checkJ128CryptoLibLicense();
		}

		/// <summary> This method generate a secret key.
		/// <p>
		/// <pre>(from javax/crypto/SecretKeyFactorySpi)</pre>
		/// <br>
		/// </summary>
		/// <param name="keySpec"> the keyspecification for this key
		/// </param>
		public override javax.crypto.SecretKey engineGenerateSecret(java.security.spec.KeySpec keySpec)
		{
			try
			{
				// Only SecretKeySpec is accepted. Any other spec type falls through to the throw
				// below.
				if (keySpec is javax.crypto.spec.SecretKeySpec)
					return new TripleDESSecretKey(((javax.crypto.spec.SecretKeySpec) keySpec).getEncoded());
				throw new java.security.InvalidKeyException("Inappropriate key specification: use translate(Key) instead");
			}
			catch (java.security.InvalidKeyException e)
			{
				// Both the wrong-spec case and a length rejection from TripleDESSecretKey surface
				// to the caller as InvalidKeySpecException.
				throw new java.security.spec.InvalidKeySpecException("Inappropriate key specification: " + e.getMessage());
			}
		}

		/// <summary> This method gets providers's specification for a given key.
		/// <p>
		/// <pre>(from javax/crypto/SecretKeyFactorySpi)</pre>
		/// <br>
		/// </summary>
		/// <param name="key"> the key
		/// </param>
		/// <param name="keySpec"> the keyspec Class
		/// </param>
		/// <returns> the result of the translation.
		/// </returns>
		public override java.security.spec.KeySpec engineGetKeySpec(javax.crypto.SecretKey key, java.lang.Class keySpec)
		{
			try
			{
				if (key is TripleDESSecretKey)
				{
					// The class is looked up by name, so a missing class is reported as an
					// unsupported spec rather than as a raw ClassNotFoundException.
					java.lang.Class spec = java.lang.Class.forName("javax.crypto.spec.SecretKeySpec");
					TripleDESSecretKey tdeskey = (TripleDESSecretKey) key;
					// Succeeds when the requested class is SecretKeySpec or one of its supertypes;
					// the spec gets a copy of the key bytes.
					if (spec.isAssignableFrom(keySpec))
						return new javax.crypto.spec.SecretKeySpec(tdeskey.getEncoded(), "3DES");
				}
				// Reached for keys of any other type and for requested spec classes not compatible
				// with SecretKeySpec.
				throw new java.security.spec.InvalidKeySpecException("Inappropriate key specification");
			}
			catch (java.lang.ClassNotFoundException e)
			{
				throw new java.security.spec.InvalidKeySpecException("Unsupported key specification: " + e.getMessage());
			}
		}

		/// <summary> This method translates a key of any type to a key of type '3DES'.
		/// <p>
		/// <pre>(from javax/crypto/SecretKeyFactorySpi)</pre>
		/// <br>
		/// </summary>
		/// <param name="key"> the key
		/// </param>
		/// <returns> the result of the translation.
		/// </returns>
		public override javax.crypto.SecretKey engineTranslateKey(javax.crypto.SecretKey key)
		{
			sbyte[] keyenc = key.getEncoded();
			// Accepted lengths are 5 to 24 bytes. For example, a 24-byte key passes and a 25-byte
			// key is rejected.
			if (keyenc.Length < 5)
				throw new java.security.InvalidKeyException("small key length - less than 40 bits");
			if (keyenc.Length > 24)
				throw new java.security.InvalidKeyException(" not a TripleDES key - more than 168 bits");
			return new TripleDESSecretKey(keyenc);
		}
	}
}
