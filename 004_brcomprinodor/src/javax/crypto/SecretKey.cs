/*
 * Defines the secret key interface, two exceptions, and the provider bases and wrappers for key
 * agreement, MACs, secret key generation and secret key factories. Mac, KeyGenerator and
 * SecretKeyFactory each find their engine through Factory.getImpl, keep the engine, its provider
 * and the requested algorithm name, and forward calls to the engine. Only Mac keeps state of its
 * own: init must come before update and doFinal.
 */
namespace javax.crypto
{
	/// <summary>A secret (symmetric) key.</summary>
	public interface SecretKey : java.security.Key
	{
	}

	public class NoSuchPaddingException : java.security.GeneralSecurityException
	{
		public NoSuchPaddingException()
		{
		}

		public NoSuchPaddingException(string msg) : base(msg)
		{
		}
	}

	/// <summary>
	/// Thrown by Mac.doFinal(output, outOffset) when the room from outOffset to the end of output
	/// cannot hold the MAC.
	/// </summary>
	public class ShortBufferException : java.security.GeneralSecurityException
	{
		public ShortBufferException()
		{
		}

		public ShortBufferException(string msg) : base(msg)
		{
		}
	}

	/// <summary>The base a provider extends to implement a key agreement.</summary>
	public abstract class KeyAgreementSpi
	{
		/// <summary>
		/// engineDoPhase takes another party's key and a flag for the last phase; the
		/// engineGenerateSecret forms return the agreed secret as new bytes, write it into a buffer
		/// at offset, or wrap it as a SecretKey for the named algorithm.
		/// </summary>
		public abstract void engineInit(java.security.Key key, java.security.SecureRandom random);

		public abstract void engineInit(java.security.Key key, java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random);

		public abstract java.security.Key engineDoPhase(java.security.Key key, bool lastPhase);

		public abstract sbyte[] engineGenerateSecret();

		public abstract int engineGenerateSecret(sbyte[] sharedSecret, int offset);

		public abstract SecretKey engineGenerateSecret(string algorithm);
	}

	/// <summary>The base a provider extends to implement a MAC.</summary>
	public abstract class MacSpi
	{
		public abstract int engineGetMacLength();

		public abstract void engineInit(java.security.Key key, java.security.spec.AlgorithmParameterSpec @params);

		public abstract void engineUpdate(sbyte input);

		public abstract void engineUpdate(sbyte[] input, int offset, int len);

		public abstract sbyte[] engineDoFinal();

		public abstract void engineReset();

		/// <summary>
		/// Goes through the virtual MemberwiseClone, so an engine can override it to copy more than
		/// the shallow field copy of object.MemberwiseClone.
		/// </summary>
		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}

	/// <summary>A message authentication code engine over the provider's MacSpi; it must be initialised with a key.</summary>
	public class Mac
	{
		private readonly MacSpi macSpi;
		private readonly java.security.Provider provider;
		/// <summary>
		/// Kept as the caller asked for it, which can be an alias the lookup followed and not the
		/// name the provider registered.
		/// </summary>
		private readonly string algorithm;
		/// <summary>
		/// Becomes true on the first successful init and is never cleared; doFinal and reset keep
		/// it, so the key stays in place for the next message.
		/// </summary>
		private bool initialized;

		protected Mac(MacSpi macSpi, java.security.Provider provider, string algorithm)
		{
			this.macSpi = macSpi;
			this.provider = provider;
			this.algorithm = algorithm;
		}

		/// <summary>
		/// A missing algorithm surfaces as NoSuchAlgorithmException from Factory.getImpl, and an
		/// instance that is not a MacSpi fails the cast here.
		/// </summary>
		public static Mac getInstance(string algorithm)
		{
			object[] objs = Factory.getImpl(algorithm, "Mac", (java.security.Provider) null);
			return new Mac((MacSpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public static Mac getInstance(string algorithm, string provider)
		{
			object[] objs = Factory.getImpl(algorithm, "Mac", provider);
			return new Mac((MacSpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public static Mac getInstance(string algorithm, java.security.Provider provider)
		{
			object[] objs = Factory.getImpl(algorithm, "Mac", provider);
			return new Mac((MacSpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public java.security.Provider getProvider()
		{
			return provider;
		}

		public int getMacLength()
		{
			return macSpi.engineGetMacLength();
		}

		/// <summary>
		/// Passes a null parameter specification; whether one is needed is up to the engine.
		/// </summary>
		public void init(java.security.Key key)
		{
			init(key, null);
		}

		public void init(java.security.Key key, java.security.spec.AlgorithmParameterSpec @params)
		{
			// The flag is set only after engineInit returns, so a rejected key leaves an
			// uninitialised Mac uninitialised.
			macSpi.engineInit(key, @params);
			initialized = true;
		}

		private void check()
		{
			if (!initialized)
				throw new java.lang.IllegalStateException("MAC not initialized");
		}

		public void update(sbyte input)
		{
			check();
			macSpi.engineUpdate(input);
		}

		public void update(sbyte[] input)
		{
			check();
			macSpi.engineUpdate(input, 0, input.Length);
		}

		public void update(sbyte[] input, int offset, int len)
		{
			check();
			macSpi.engineUpdate(input, offset, len);
		}

		/// <summary>Finishes the MAC; the engine is reset for the next message with the same key.</summary>
		public sbyte[] doFinal()
		{
			check();
			// The result is taken before the reset, so it covers every update since the last init,
			// doFinal or reset.
			sbyte[] result = macSpi.engineDoFinal();
			macSpi.engineReset();
			return result;
		}

		public sbyte[] doFinal(sbyte[] input)
		{
			update(input);
			return doFinal();
		}

		public void doFinal(sbyte[] output, int outOffset)
		{
			// The MAC is computed and the engine reset before the room is checked. Example: a
			// 20-byte MAC into a 30-byte array at outOffset 16 leaves 14 bytes and throws
			// ShortBufferException; at outOffset 10 the 20 bytes fill indices 10 to 29.
			sbyte[] mac = doFinal();
			if (output.Length - outOffset < mac.Length)
				throw new ShortBufferException("output buffer too short");
			System.Array.Copy(mac, 0, output, outOffset, mac.Length);
		}

		/// <summary>
		/// No initialized check here, so reset may be called before init and goes straight to the
		/// engine.
		/// </summary>
		public void reset()
		{
			macSpi.engineReset();
		}
	}

	/// <summary>The base a provider extends to generate secret keys.</summary>
	public abstract class KeyGeneratorSpi
	{
		/// <summary>
		/// Each engineInit form takes a SecureRandom; the KeyGenerator overloads that take none
		/// pass a new SecureRandom backed by the system generator.
		/// </summary>
		public abstract void engineInit(java.security.SecureRandom random);

		public abstract void engineInit(java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random);

		public abstract void engineInit(int keysize, java.security.SecureRandom random);

		public abstract SecretKey engineGenerateKey();
	}

	/// <summary>Generates secret keys with the provider's KeyGeneratorSpi.</summary>
	public class KeyGenerator
	{
		/// <summary>
		/// KeyGenerator keeps no state beyond these three fields; any initialisation state lives in
		/// the engine.
		/// </summary>
		private readonly KeyGeneratorSpi keyGenSpi;
		private readonly java.security.Provider provider;
		private readonly string algorithm;

		protected KeyGenerator(KeyGeneratorSpi keyGenSpi, java.security.Provider provider, string algorithm)
		{
			this.keyGenSpi = keyGenSpi;
			this.provider = provider;
			this.algorithm = algorithm;
		}

		public static KeyGenerator getInstance(string algorithm)
		{
			object[] objs = Factory.getImpl(algorithm, "KeyGenerator", (java.security.Provider) null);
			return new KeyGenerator((KeyGeneratorSpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public static KeyGenerator getInstance(string algorithm, string provider)
		{
			object[] objs = Factory.getImpl(algorithm, "KeyGenerator", provider);
			return new KeyGenerator((KeyGeneratorSpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public static KeyGenerator getInstance(string algorithm, java.security.Provider provider)
		{
			object[] objs = Factory.getImpl(algorithm, "KeyGenerator", provider);
			return new KeyGenerator((KeyGeneratorSpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public java.security.Provider getProvider()
		{
			return provider;
		}

		public void init(java.security.SecureRandom random)
		{
			keyGenSpi.engineInit(random);
		}

		public void init(java.security.spec.AlgorithmParameterSpec @params)
		{
			keyGenSpi.engineInit(@params, new java.security.SecureRandom());
		}

		public void init(java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random)
		{
			keyGenSpi.engineInit(@params, random);
		}

		public void init(int keysize)
		{
			keyGenSpi.engineInit(keysize, new java.security.SecureRandom());
		}

		public void init(int keysize, java.security.SecureRandom random)
		{
			keyGenSpi.engineInit(keysize, random);
		}

		/// <summary>
		/// No initialisation check: whether a key can be made before init, and with what defaults,
		/// is left to the engine.
		/// </summary>
		public SecretKey generateKey()
		{
			return keyGenSpi.engineGenerateKey();
		}
	}

	/// <summary>The base a provider extends to convert secret keys to and from key specifications.</summary>
	public abstract class SecretKeyFactorySpi
	{
		public abstract SecretKey engineGenerateSecret(java.security.spec.KeySpec keySpec);

		public abstract java.security.spec.KeySpec engineGetKeySpec(SecretKey key, java.lang.Class keySpec);

		public abstract SecretKey engineTranslateKey(SecretKey key);
	}

	/// <summary>Converts secret keys and key specifications with the provider's SecretKeyFactorySpi.</summary>
	public class SecretKeyFactory
	{
		private readonly SecretKeyFactorySpi spi;
		private readonly java.security.Provider provider;
		private readonly string algorithm;

		protected SecretKeyFactory(SecretKeyFactorySpi spi, java.security.Provider provider, string algorithm)
		{
			this.spi = spi;
			this.provider = provider;
			this.algorithm = algorithm;
		}

		public static SecretKeyFactory getInstance(string algorithm)
		{
			object[] objs = Factory.getImpl(algorithm, "SecretKeyFactory", (java.security.Provider) null);
			return new SecretKeyFactory((SecretKeyFactorySpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public static SecretKeyFactory getInstance(string algorithm, string provider)
		{
			object[] objs = Factory.getImpl(algorithm, "SecretKeyFactory", provider);
			return new SecretKeyFactory((SecretKeyFactorySpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public static SecretKeyFactory getInstance(string algorithm, java.security.Provider provider)
		{
			object[] objs = Factory.getImpl(algorithm, "SecretKeyFactory", provider);
			return new SecretKeyFactory((SecretKeyFactorySpi) objs[0], (java.security.Provider) objs[1], algorithm);
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public java.security.Provider getProvider()
		{
			return provider;
		}

		/// <summary>
		/// Each SecretKeyFactory method forwards straight to the engine with no state or check of
		/// its own, so errors and null handling come from the provider.
		/// </summary>
		public SecretKey generateSecret(java.security.spec.KeySpec keySpec)
		{
			return spi.engineGenerateSecret(keySpec);
		}

		public java.security.spec.KeySpec getKeySpec(SecretKey key, java.lang.Class keySpec)
		{
			return spi.engineGetKeySpec(key, keySpec);
		}

		public SecretKey translateKey(SecretKey key)
		{
			return spi.engineTranslateKey(key);
		}
	}
}
