/*
 * Wrappers over provider SPIs. getInstance asks Factory.getImpl for an implementation and keeps
 * the SPI, the provider it returns and the requested name. AlgorithmParameters may be initialised
 * once, and its reads are refused until then. AlgorithmParameterGenerator passes init and generate
 * calls straight to its SPI and keeps no state of its own.
 */
namespace java.security
{
	/// <summary>
	/// Opaque algorithm parameters kept by the provider's AlgorithmParametersSpi; they are set
	/// once by init, from a specification or an encoding.
	/// </summary>
	public class AlgorithmParameters
	{
		private readonly AlgorithmParametersSpi paramSpi;
		private readonly Provider provider;
		private readonly string algorithm;
		/// <summary>
		/// This is set only after the SPI's engineInit returns. If engineInit throws, the object
		/// stays uninitialised and init can be called again.
		/// </summary>
		private bool initialized;

		protected AlgorithmParameters(AlgorithmParametersSpi paramSpi, Provider provider, string algorithm)
		{
			this.paramSpi = paramSpi;
			this.provider = provider;
			this.algorithm = algorithm;
		}

		public static AlgorithmParameters getInstance(string algorithm)
		{
			// Element 0 of the result is taken as the SPI and element 1 as its provider. Passing a
			// null provider leaves the choice to Factory.
			object[] objs = Factory.getImpl(algorithm, "AlgorithmParameters", (Provider) null);
			return new AlgorithmParameters((AlgorithmParametersSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public static AlgorithmParameters getInstance(string algorithm, string provider)
		{
			object[] objs = Factory.getImpl(algorithm, "AlgorithmParameters", provider);
			return new AlgorithmParameters((AlgorithmParametersSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public static AlgorithmParameters getInstance(string algorithm, Provider provider)
		{
			object[] objs = Factory.getImpl(algorithm, "AlgorithmParameters", provider);
			return new AlgorithmParameters((AlgorithmParametersSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public Provider getProvider()
		{
			return provider;
		}

		/// <summary>
		/// Every init overload calls this before the SPI. A second init throws
		/// InvalidParameterSpecException and leaves the SPI untouched.
		/// </summary>
		private void initOnce()
		{
			if (initialized)
				throw new java.security.spec.InvalidParameterSpecException("already initialized");
		}

		public void init(java.security.spec.AlgorithmParameterSpec paramSpec)
		{
			initOnce();
			paramSpi.engineInit(paramSpec);
			initialized = true;
		}

		public void init(sbyte[] @params)
		{
			initOnce();
			paramSpi.engineInit(@params);
			initialized = true;
		}

		public void init(sbyte[] @params, string format)
		{
			initOnce();
			paramSpi.engineInit(@params, format);
			initialized = true;
		}

		public java.security.spec.AlgorithmParameterSpec getParameterSpec(java.lang.Class paramSpec)
		{
			// Before init, a spec request throws InvalidParameterSpecException, while the
			// getEncoded methods below throw IOException.
			if (!initialized)
				throw new java.security.spec.InvalidParameterSpecException("not initialized");
			return paramSpi.engineGetParameterSpec(paramSpec);
		}

		public sbyte[] getEncoded()
		{
			if (!initialized)
				throw new java.io.IOException("not initialized");
			return paramSpi.engineGetEncoded();
		}

		public sbyte[] getEncoded(string format)
		{
			if (!initialized)
				throw new java.io.IOException("not initialized");
			return paramSpi.engineGetEncoded(format);
		}

		public override string ToString()
		{
			// Before init, this returns null rather than the SPI's text.
			return initialized ? paramSpi.engineToString() : null;
		}
	}

	/// <summary>Generates parameters for an algorithm with the provider's AlgorithmParameterGeneratorSpi.</summary>
	public class AlgorithmParameterGenerator
	{
		private readonly AlgorithmParameterGeneratorSpi paramGenSpi;
		private readonly Provider provider;
		private readonly string algorithm;

		protected AlgorithmParameterGenerator(AlgorithmParameterGeneratorSpi paramGenSpi, Provider provider, string algorithm)
		{
			this.paramGenSpi = paramGenSpi;
			this.provider = provider;
			this.algorithm = algorithm;
		}

		public static AlgorithmParameterGenerator getInstance(string algorithm)
		{
			object[] objs = Factory.getImpl(algorithm, "AlgorithmParameterGenerator", (Provider) null);
			return new AlgorithmParameterGenerator((AlgorithmParameterGeneratorSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public static AlgorithmParameterGenerator getInstance(string algorithm, string provider)
		{
			object[] objs = Factory.getImpl(algorithm, "AlgorithmParameterGenerator", provider);
			return new AlgorithmParameterGenerator((AlgorithmParameterGeneratorSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public Provider getProvider()
		{
			return provider;
		}

		public void init(int size)
		{
			// When the caller gives no random source, each of these init overloads creates a new
			// SecureRandom.
			paramGenSpi.engineInit(size, new SecureRandom());
		}

		public void init(int size, SecureRandom random)
		{
			paramGenSpi.engineInit(size, random);
		}

		public void init(java.security.spec.AlgorithmParameterSpec genParamSpec)
		{
			paramGenSpi.engineInit(genParamSpec, new SecureRandom());
		}

		public void init(java.security.spec.AlgorithmParameterSpec genParamSpec, SecureRandom random)
		{
			paramGenSpi.engineInit(genParamSpec, random);
		}

		public AlgorithmParameters generateParameters()
		{
			// No initialisation state is checked here, so what happens without an earlier init is
			// up to the SPI.
			return paramGenSpi.engineGenerateParameters();
		}
	}
}
