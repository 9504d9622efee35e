using System;
using java.lang;
using java.security;
using java.security.spec;
using br.com.prinodor.j128;


namespace br.com.prinodor.j128
{
	/// <summary> This class implements  the algorithm parameter generator for block ciphers
	/// using initialization vectors.
	///  </summary>
	public abstract class IVParameterGeneratorSpi:AlgorithmParameterGeneratorSpi
	{
		
		/// <summary> Constructor.</summary>
		public IVParameterGeneratorSpi()
		{
			// Subclass constructors reach this check through base construction, on top of any
			// check of their own.
			License.checkJ128CryptoLibLicense();
		}
		
		
		/// <summary> Performs the initialization of the parameter generator.
		/// 
		/// In this implementation Algorithm Parameters can't be initiated.
		/// 
		/// </summary>
		/// <param name="genParamSpec">generation parameters.
		/// 
		/// </param>
		/// <param name="random">a source of randomness.
		/// 
		/// </param>
		override public void  engineInit(AlgorithmParameterSpec genParamSpec, SecureRandom random)
		{
			// The spec-based init always throws. Subclasses prepare themselves only through
			// init().
			throw new UnsupportedOperationException("Method not supported.");
		}
		
		
		/// <summary> This method is used by the public named init methods of AlgorithmParameterGeneratorSpi
		/// to initializes the Algorithm Parameters.
		/// 
		/// </summary>
		/// <exception cref=""> InvalidAlgorithmParameterException if this method
		/// encounters any errors during the initialization.
		/// </exception>
		public abstract void init();
		
		private SecureRandom random;	// the source of randomness
		private int size;				// the size of the IV in bytes


		/// <summary>
		/// Subclasses set this in init(); for example, IDEAParameterGeneratorSpi sets "IDEA". It
		/// stays null until then.
		/// </summary>
		public System.String alg = null;


		/// <summary>The IV size in bytes and the random source; the subclass's init names the algorithm.</summary>
		override public void  engineInit(int size, SecureRandom random)
		{
			this.size = size;
			this.random = random;
			init();
		}

		/// <summary>A random IV of the initialised size (one 8-byte block if none was given), as the algorithm's parameters.</summary>
		override public AlgorithmParameters engineGenerateParameters()
		{
			if (alg == null)
				init();
			if (random == null)
				random = new SecureRandom();
			sbyte[] iv = new sbyte[size > 0 ? size : 8];
			random.nextBytes(iv);
			AlgorithmParameters parameters = AlgorithmParameters.getInstance(alg);
			parameters.init(new javax.crypto.spec.IvParameterSpec(iv));
			return parameters;
		}
	}
}
