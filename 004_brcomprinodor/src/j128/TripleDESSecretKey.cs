namespace br.com.prinodor.j128
{
	using System;

	using javax.crypto;

	/// <summary>
	/// Raw 3DES secret key. Its only construction rules are a non-null array of at least 5 bytes
	/// (40 bits).
	/// </summary>
	public class TripleDESSecretKey:Object, javax.crypto.SecretKey
	{
		private sbyte[] encoded;

		/// <summary> Creates a TripleDESSecretKey from the given raw key data.
		/// </summary>
		public TripleDESSecretKey(sbyte[] encoded)
		{

			if (encoded == null)
				throw new java.security.InvalidKeyException("null key");
			// There is no upper bound here; the 24-byte limit is enforced only in
			// TripleDESSecretKeyFactorySpi.engineTranslateKey.
			if (encoded.Length < 5)
				throw new java.security.InvalidKeyException("small key length - less than 40 bits");

			// Stores the caller's array itself, so later changes to that array by the caller
			// change this key.
			this.encoded = encoded;
		}

		/// <summary> This is a method from the java.security.Object class which has
		/// been overridden to facilitate use in a hash table.
		/// <p>
		/// <pre>(from java/security/Object)</pre>
		/// <br>
		/// </summary>
		/// <returns> HashTable value for this object.
		/// </returns>
        public override int GetHashCode()
		{
			int hash = 0;

			if (this.encoded != null)
			{
				for (int i = 0; i < this.encoded.Length; i++)
					hash = 31 * hash + (this.encoded[i] & 0xFF);
			}
			return hash;
		}

		/// <summary> This method returns the name of the key algorithm.
		/// <p>
		/// <pre>(from java/security/key)</pre>
		/// <br>
		/// </summary>
		/// <returns> the name of the key algorithm
		/// </returns>
		public virtual System.String getAlgorithm()
		{
			return "3DES";
		}

		/// <summary> This method returns the name of the encoding format.
		/// <p>
		/// <pre>(from java/security/key)</pre>
		/// <br>
		/// </summary>
		/// <returns> the name of the key encoding format
		/// </returns>
		public virtual System.String getFormat()
		{
			return "RAW";
		}

		/// <summary> This method returns the key in its primary encoding format.
		/// <p>
		/// <pre>(from java/security/key)</pre>
		/// <br>
		/// </summary>
		/// <returns> the key in its primary encoding format
		/// </returns>
		public virtual sbyte[] getEncoded()
		{
			// Returns a copy, so callers cannot alter the stored key bytes through the result.
			return (sbyte[]) encoded.Clone();
		}

        public virtual System.Object MemberwiseClone()
		{
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	} // class TripleDESSecretKey
}
