using System;
using java.security;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// The factories a provider configuration starts with: each takes its engines from whatever
	/// installed provider offers the algorithm. Configurations extend this class and replace the
	/// ones they need.
	/// </summary>
	public class DefaultFactories
	{
		public static readonly AlgorithmParametersFactory DEFAULT_ALGORITHM_PARAMETERS_FACTORY = new AnyProviderAlgorithmParametersFactory();
		public static readonly CipherFactory DEFAULT_CIPHER_FACTORY = new SimpleCipherFactory((Provider) null);
		public static readonly KeyAgreementFactory DEFAULT_KEY_AGREEMENT_FACTORY = new SimpleKeyAgreementFactory((String) null);
		public static readonly KeyFactoryFactory DEFAULT_KEY_FACTORY_FACTORY = new SimpleKeyFactoryFactory((Provider) null);
		public static readonly KeyGeneratorFactory DEFAULT_KEY_GENERATOR_FACTORY = new SimpleKeyGeneratorFactory((String) null);
		public static readonly KeyPairGeneratorFactory DEFAULT_KEY_PAIR_GENERATOR_FACTORY = new SimpleKeyPairGeneratorFactory((Provider) null);
		public static readonly MacFactory DEFAULT_MAC_FACTORY = new SimpleMacFactory((String) null);
		public static readonly MessageDigestFactory DEFAULT_MESSAGE_DIGEST_FACTORY = new SimpleMessageDigestFactory((Provider) null);
		public static readonly SecretKeyFactoryFactory DEFAULT_SECRET_KEY_FACTORY_FACTORY = new SimpleSecretKeyFactoryFactory((String) null);
		/// <summary>SHA1PRNG, the standard JCA name of the default strong generator.</summary>
		public static readonly SecureRandomFactory DEFAULT_SECURE_RANDOM_FACTORY = new SimpleSecureRandomFactory("SHA1PRNG");
		public static readonly SignatureFactory DEFAULT_SIGNATURE_FACTORY = new SimpleSignatureFactory((Provider) null);

		protected DefaultFactories()
		{
		}

		/// <summary>Algorithm parameters from whatever installed provider offers them.</summary>
		[Serializable]
		private class AnyProviderAlgorithmParametersFactory : AlgorithmParametersFactory
		{
			public virtual AlgorithmParameters createAlgorithmParameters(String alg)
			{
				return br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(alg);
			}
		}
	}
}
