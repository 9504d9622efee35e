namespace br.com.prinodor.j128
{
	using java.security;
	using java.security.spec;
	using javax.crypto;
	using javax.crypto.spec;

	public partial class TripleDESKeyGeneratorSpi:javax.crypto.KeyGeneratorSpi
	{
		private java.security.SecureRandom random;

		private int keySize;

		public TripleDESKeyGeneratorSpi()
		{
			// The licence check runs before any field is set, so a failed check leaves no usable
			// generator.
			License.checkJ128CryptoLibLicense();

			random = null;
			// The default is 192 bits, which gives 24 key bytes when no key size is set through
			// engineInit.
			keySize = 192;
		}

		/// <summary> This method initializes this generator with the source of randomness
		/// and the default parameter set.
		/// <p>
		/// <pre>(from javax/crypto/KeyGeneratorSpi)</pre>
		/// <br>
		/// </summary>
		/// <param name="random"> the source of randomness for this generator
		/// </param>
		public override void engineInit(java.security.SecureRandom random)
		{
			License.checkJ128CryptoLibLicense();

			if (random != null)
				this.random = random;
			else
				random = new java.security.SecureRandom();
			// Initialising without a size always resets the size to 192 bits, even after an
			// earlier sized init.
			this.keySize = 192;
		}

		/// <summary> Initialization with an algorithm parameter set is not supported;
		/// this method always throws.
		/// <p>
		/// <pre>(from javax/crypto/KeyGeneratorSpi)</pre>
		/// <br>
		/// </summary>
		/// <param name="params"> the generator algorithm parameter set
		/// </param>
		public override void engineInit(java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random)
		{
			// Always throws. Callers must init with a key size or with a source of randomness
			// only.
			throw new java.security.InvalidAlgorithmParameterException("AlgorithmParameterSpec is not supported");
		}

		/// <summary> This method initializes this generator with  the
		/// specified key size and the specified source of randomness.
		/// <p>
		/// <pre>(from javax/crypto/KeyGeneratorSpi)</pre>
		/// <br>
		/// </summary>
		/// <param name="keysize"> the key size
		/// </param>
		/// <param name="random"> the source of randomness for this generator
		/// </param>
		public override void engineInit(int keysize, java.security.SecureRandom random)
		{
			License.checkJ128CryptoLibLicense();

			if (random != null)
				this.random = random;
			else
				random = new java.security.SecureRandom();
			// The 40-bit floor matches the 5-byte minimum in TripleDESSecretKey, so any accepted
			// size yields a key that the constructor accepts.
			if (keysize < 40)
				throw new java.security.InvalidParameterException("small key length - less than 40 bits");
			this.keySize = keysize;
		}

		/// <summary> This method generates a secret key.
		/// <p>
		/// <pre>(from javax/crypto/KeyGeneratorSpi)</pre>
		/// <br>
		/// </summary>
		/// <returns> the new key
		/// </returns>
		public override SecretKey engineGenerateKey()
		{
			sbyte[] keybytes;

			// Rounds the bit count up to whole bytes. For example, 192 bits gives 24 bytes and 60
			// bits gives 7 + 1 = 8 bytes.
			int length = keySize % 8 != 0?keySize / 8 + 1:keySize / 8;

			keybytes = new sbyte[length];

			// Generating without any init still works; a fresh SecureRandom is created here and
			// kept for later calls.
			if (random == null)
				random = new java.security.SecureRandom();

			// generate keybytes
			random.nextBytes(keybytes);
			// Parity is adjusted after the random fill and before the key object is built, so the
			// stored key carries the adjusted bytes.
			fixParityBits(keybytes);
			try
			{
				return new TripleDESSecretKey(keybytes);
			}
			catch (java.security.InvalidKeyException e)
			{
				// Since the length is at least 5 bytes for every accepted size, this null return
				// is reached only if the constructor rejects the array for another reason.
				return null;
			}
		}
	} // class TripleDESKeyGeneratorSpi
}
