/*
 * Lets a caller get a key pair generator by algorithm name, from any installed provider or from a
 * named or given one. Each getInstance asks Factory.getImpl for an instance of the provider's
 * class, and make records on it the provider that supplied it. That instance is itself the
 * generator, so the abstract initialize and generateKeyPair come from the provider class.
 */
namespace java.security
{
	/// <summary>
	/// Generates key pairs. The implementation is the provider's KeyPairGeneratorSpi, which
	/// extends this class.
	/// </summary>
	public abstract class KeyPairGenerator
	{
		private readonly string algorithm;
		private Provider provider;

		protected KeyPairGenerator(string algorithm)
		{
			this.algorithm = algorithm;
		}

		public static KeyPairGenerator getInstance(string algorithm)
		{
			return make(Factory.getImpl(algorithm, "KeyPairGenerator", (Provider) null));
		}

		public static KeyPairGenerator getInstance(string algorithm, string provider)
		{
			return make(Factory.getImpl(algorithm, "KeyPairGenerator", provider));
		}

		public static KeyPairGenerator getInstance(string algorithm, Provider provider)
		{
			return make(Factory.getImpl(algorithm, "KeyPairGenerator", provider));
		}

		/// <summary>
		/// Index 0 is the new instance and index 1 its provider, in the order Factory.getImpl
		/// returns them; the cast fails if the configured class does not extend KeyPairGenerator.
		/// </summary>
		private static KeyPairGenerator make(object[] objs)
		{
			KeyPairGenerator g = (KeyPairGenerator) objs[0];
			g.provider = (Provider) objs[1];
			return g;
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public virtual Provider getProvider()
		{
			return provider;
		}

		/// <summary>
		/// With no random source given, a new SecureRandom is made, which draws from the shared
		/// system generator.
		/// </summary>
		public void initialize(int keysize)
		{
			initialize(keysize, new SecureRandom());
		}

		public abstract void initialize(int keysize, SecureRandom random);

		public void initialize(java.security.spec.AlgorithmParameterSpec @params)
		{
			initialize(@params, new SecureRandom());
		}

		/// <summary>
		/// Engines that accept parameter specifications override this; otherwise every
		/// specification is refused with UnsupportedOperationException naming the algorithm.
		/// </summary>
		public virtual void initialize(java.security.spec.AlgorithmParameterSpec @params, SecureRandom random)
		{
			throw new java.lang.UnsupportedOperationException(algorithm + " takes no parameter specification");
		}

		public abstract KeyPair generateKeyPair();

		public KeyPair genKeyPair()
		{
			return generateKeyPair();
		}

		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
