/*
 * Holds a provider name and the factory objects from which PKCS#7 message code takes its digests,
 * ciphers, key generators, algorithm parameters and secret key factories. Both constructors set
 * all seventeen factory slots to the DefaultFactories constant for their type; the string
 * constructor also stores a provider name, which PKCS7Message.getInstance copies onto each decoded
 * message. Each factory setter ignores null, so a slot keeps its current factory rather than
 * becoming null. PKCS7Message overloads without a configuration build a new default instance per
 * call, so changes take effect only on an instance passed in explicitly.
 */
using System;
using org.apache.log4j;
using br.com.prinodor.providerconf;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs7
{
	/// <summary>
	/// The DEFAULT_* constants are reached through the DefaultFactories interface this class
	/// implements.
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/providerconf/DefaultFactories;")]
	public class PKCS7ProviderConfiguration : br.com.prinodor.providerconf.DefaultFactories
	{

		/// <summary>
		/// The static logger is obtained by constructing one instance during type initialisation;
		/// the constructors never read cat, so this does not recurse. Only
		/// setRecipeintInfoEncKeyCipherFactory logs through it.
		/// </summary>
		private static Category cat = Category.getInstance(JVCConvert.toClass(new br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration()));
		
		/// <summary>
		/// Seventeen factory slots follow, of five types: MessageDigestFactory (4), CipherFactory
		/// (9), AlgorithmParametersFactory (1), KeyGeneratorFactory (2) and SecretKeyFactoryFactory
		/// (1).
		/// </summary>
		private MessageDigestFactory signerInfoSignMessageDigest;
		
		private CipherFactory signerInfoSignAssymCipherFactory;
		
		private CipherFactory signerInfoVerAssymCipherFactory;
		
		private MessageDigestFactory signerInfoVerMessageDigest;
		
		private MessageDigestFactory digestedMsgCodMessageDigest;
		
		private MessageDigestFactory digestedMsgDecMessageDigest;
		
		private AlgorithmParametersFactory encryptedMsgAlgParamFactory;
		
		private CipherFactory encryptedMsgDecCipherFactory;
		
		private CipherFactory encryptedMsgEncCipherFactory;
		
		private KeyGeneratorFactory envelopedMsgKeyGenFactory;
		
		private CipherFactory envelopedMsgEncCipherFactory;
		
		private CipherFactory recipeintInfoDecKeyCipherFactory;
		
		private SecretKeyFactoryFactory recipientInfoSecretKeyFacFactory;
		
		private CipherFactory recipeintInfoDecCipherFactory;
		
		private CipherFactory recipeintInfoEncKeyCipherFactory;
		
		private KeyGeneratorFactory signEnvMsgKeyGenFactory;
		
		private CipherFactory signEnvMsgEncCipherFactory;
		
		/// <summary>
		/// Leaves provider null, which getInstance then copies onto a decoded message as its
		/// provider.
		/// </summary>
		public PKCS7ProviderConfiguration()
		{
			
			signerInfoSignMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			signerInfoSignAssymCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			signerInfoVerAssymCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			signerInfoVerMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			digestedMsgCodMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			digestedMsgDecMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			encryptedMsgAlgParamFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_ALGORITHM_PARAMETERS_FACTORY;
			encryptedMsgDecCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			encryptedMsgEncCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			envelopedMsgKeyGenFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_KEY_GENERATOR_FACTORY;
			envelopedMsgEncCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			recipeintInfoDecKeyCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			recipientInfoSecretKeyFacFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_SECRET_KEY_FACTORY_FACTORY;
			recipeintInfoDecCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			recipeintInfoEncKeyCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			signEnvMsgKeyGenFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_KEY_GENERATOR_FACTORY;
			signEnvMsgEncCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
		}

		public virtual MessageDigestFactory getSignerInfoSignMessageDigest()
		{
			return signerInfoSignMessageDigest;
		}
		
		/// <summary>
		/// Null is ignored rather than rejected: the previous factory stays and nothing is thrown.
		/// Every factory setter in this class follows the same rule.
		/// </summary>
		public virtual void  setSignerInfoSignMessageDigest(MessageDigestFactory factory)
		{
			if (factory != null)
				signerInfoSignMessageDigest = factory;
		}

		/// <summary>
		/// Returns DEFAULT_CIPHER_FACTORY until a non-null factory is set.
		/// </summary>
		public virtual br.com.prinodor.providerconf.CipherFactory getSignerInfoSignAssymCipherFactory()
		{
			return signerInfoSignAssymCipherFactory;
		}
		
		public virtual void  setSignerInfoSignAssymCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				signerInfoSignAssymCipherFactory = factory;
		}

		public virtual br.com.prinodor.providerconf.CipherFactory getSignerInfoVerAssymCipherFactory()
		{
			return signerInfoVerAssymCipherFactory;
		}
		
		public virtual void  setSignerInfoVerAssymCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				signerInfoVerAssymCipherFactory = factory;
		}

		/// <summary>
		/// Starts as DEFAULT_MESSAGE_DIGEST_FACTORY; this slot and signerInfoSignMessageDigest are
		/// set independently, so changing one leaves the other on its default.
		/// </summary>
		public virtual br.com.prinodor.providerconf.MessageDigestFactory getSignerInfoVerMessageDigest()
		{
			return signerInfoVerMessageDigest;
		}
		
		public virtual void  setSignerInfoVerMessageDigest(br.com.prinodor.providerconf.MessageDigestFactory factory)
		{
			if (factory != null)
				signerInfoVerMessageDigest = factory;
		}

		/// <summary>
		/// The Cod and Dec digest slots are separate; set both if both are to change.
		/// </summary>
		public virtual br.com.prinodor.providerconf.MessageDigestFactory getDigestedMsgCodMessageDigest()
		{
			return digestedMsgCodMessageDigest;
		}
		
		public virtual void  setDigestedMsgCodMessageDigest(br.com.prinodor.providerconf.MessageDigestFactory factory)
		{
			if (factory != null)
				digestedMsgCodMessageDigest = factory;
		}
		
		public virtual br.com.prinodor.providerconf.MessageDigestFactory getDigestedMsgDecMessageDigest()
		{
			return digestedMsgDecMessageDigest;
		}
		
		public virtual void  setDigestedMsgDecMessageDigest(br.com.prinodor.providerconf.MessageDigestFactory factory)
		{
			if (factory != null)
				digestedMsgDecMessageDigest = factory;
		}
		
		/// <summary>
		/// The only AlgorithmParametersFactory slot; it defaults to
		/// DEFAULT_ALGORITHM_PARAMETERS_FACTORY.
		/// </summary>
		public virtual br.com.prinodor.providerconf.AlgorithmParametersFactory getEncryptedMsgAlgParamFactory()
		{
			return encryptedMsgAlgParamFactory;
		}
		
		public virtual void  setEncryptedMsgAlgParamFactory(AlgorithmParametersFactory factory)
		{
			if (factory != null)
				encryptedMsgAlgParamFactory = factory;
		}

		/// <summary>
		/// The Dec and Enc cipher slots of this group are separate; setting one does not change the
		/// other.
		/// </summary>
		public virtual br.com.prinodor.providerconf.CipherFactory getEncryptedMsgDecCipherFactory()
		{
			return encryptedMsgDecCipherFactory;
		}
		
		public virtual void  setEncryptedMsgDecCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				encryptedMsgDecCipherFactory = factory;
		}

		public virtual br.com.prinodor.providerconf.CipherFactory getEncryptedMsgEncCipherFactory()
		{
			return encryptedMsgEncCipherFactory;
		}
		
		public virtual void  setEncryptedMsgEncCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				encryptedMsgEncCipherFactory = factory;
		}

		/// <summary>
		/// Defaults to DEFAULT_KEY_GENERATOR_FACTORY, as signEnvMsgKeyGenFactory does; the two are
		/// set separately.
		/// </summary>
		public virtual br.com.prinodor.providerconf.KeyGeneratorFactory getEnvelopedMsgKeyGenFactory()
		{
			return envelopedMsgKeyGenFactory;
		}
		
		public virtual void  setEnvelopedMsgKeyGenFactory(br.com.prinodor.providerconf.KeyGeneratorFactory factory)
		{
			if (factory != null)
				envelopedMsgKeyGenFactory = factory;
		}
		
		/// <summary>
		/// Defaults to DEFAULT_CIPHER_FACTORY; nine slots share that default, so until set they all
		/// return the same object.
		/// </summary>
		public virtual br.com.prinodor.providerconf.CipherFactory getEnvelopedMsgEncCipherFactory()
		{
			return envelopedMsgEncCipherFactory;
		}
		
		public virtual void  setEnvelopedMsgEncCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				envelopedMsgEncCipherFactory = factory;
		}

		public virtual br.com.prinodor.providerconf.CipherFactory getRecipeintInfoDecKeyCipherFactory()
		{
			return recipeintInfoDecKeyCipherFactory;
		}
		
		public virtual void  setRecipeintInfoDecKeyCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				recipeintInfoDecKeyCipherFactory = factory;
		}

		/// <summary>
		/// The only SecretKeyFactoryFactory slot; it defaults to
		/// DEFAULT_SECRET_KEY_FACTORY_FACTORY.
		/// </summary>
		public virtual br.com.prinodor.providerconf.SecretKeyFactoryFactory getRecipientInfoSecretKeyFacFactory()
		{
			return recipientInfoSecretKeyFacFactory;
		}
		
		public virtual void  setRecipientInfoSecretKeyFacFactory(br.com.prinodor.providerconf.SecretKeyFactoryFactory factory)
		{
			if (factory != null)
				recipientInfoSecretKeyFacFactory = factory;
		}

		public virtual br.com.prinodor.providerconf.CipherFactory getRecipeintInfoDecCipherFactory()
		{
			return recipeintInfoDecCipherFactory;
		}
		
		public virtual void  setRecipeintInfoDecCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				recipeintInfoDecCipherFactory = factory;
		}

		public virtual br.com.prinodor.providerconf.CipherFactory getRecipeintInfoEncKeyCipherFactory()
		{
			return recipeintInfoEncKeyCipherFactory;
		}
		
		/// <summary>
		/// Unlike the other setters, this one logs the new factory's runtime class name at info
		/// level before storing it; a null argument logs nothing.
		/// </summary>
		public virtual void  setRecipeintInfoEncKeyCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
			{
				cat.info("setting factory to:" + ObjectImpl.getClass(factory).getName());
				recipeintInfoEncKeyCipherFactory = factory;
			}
		}

		/// <summary>
		/// This parameterless overload is the getter for signEnvMsgKeyGenFactory; the one-argument
		/// overload of the same name is its setter.
		/// </summary>
		public virtual br.com.prinodor.providerconf.KeyGeneratorFactory setSignEnvMsgKeyGenFactory()
		{
			return signEnvMsgKeyGenFactory;
		}
		
		public virtual void  setSignEnvMsgKeyGenFactory(br.com.prinodor.providerconf.KeyGeneratorFactory factory)
		{
			if (factory != null)
				signEnvMsgKeyGenFactory = factory;
		}

		public virtual br.com.prinodor.providerconf.CipherFactory getSignEnvMsgEncCipherFactory()
		{
			return signEnvMsgEncCipherFactory;
		}
		
		/// <summary>
		/// Last factory slot; like the others, it keeps its current factory when passed null.
		/// </summary>
		public virtual void  setSignEnvMsgEncCipherFactory(br.com.prinodor.providerconf.CipherFactory factory)
		{
			if (factory != null)
				signEnvMsgEncCipherFactory = factory;
		}
		
		/// <summary>
		/// Same seventeen defaults as the parameterless constructor, plus the provider name; a null
		/// name gives the same result as that constructor.
		/// </summary>
		public PKCS7ProviderConfiguration(System.String provider)
		{
			signerInfoSignMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			signerInfoSignAssymCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			signerInfoVerAssymCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			signerInfoVerMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			digestedMsgCodMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			digestedMsgDecMessageDigest = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
			encryptedMsgAlgParamFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_ALGORITHM_PARAMETERS_FACTORY;
			encryptedMsgDecCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			encryptedMsgEncCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			envelopedMsgKeyGenFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_KEY_GENERATOR_FACTORY;
			envelopedMsgEncCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			recipeintInfoDecKeyCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			recipientInfoSecretKeyFacFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_SECRET_KEY_FACTORY_FACTORY;
			recipeintInfoDecCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			recipeintInfoEncKeyCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			signEnvMsgKeyGenFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_KEY_GENERATOR_FACTORY;
			signEnvMsgEncCipherFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_CIPHER_FACTORY;
			this.provider = provider;
		}

		/// <summary>
		/// C# runs this initializer before any constructor body, so it does not overwrite the
		/// assignment in the string constructor.
		/// </summary>
		private System.String provider = null;
		
		/// <summary>
		/// Changing the name here does not reach messages already decoded with this configuration,
		/// since getInstance stored the string in each message's own field.
		/// </summary>
		public virtual void  setProvider(System.String provider)
		{
			this.provider = provider;
		}
		
		public virtual System.String getProvider()
		{
			return provider;
		}		

		/// <summary>
		/// Returns base.MemberwiseClone's shallow copy, so the clone shares every factory object
		/// with the original, though its slots can be reassigned independently.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Delegates to the J# runtime's default object text rather than listing the factories.
		/// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}		
	}
}
