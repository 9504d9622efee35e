using System;
using java.security;
using java.security.spec;
using javax.crypto.spec;

namespace br.com.prinodor.j128
{
	/// <summary> This class implements the algorithm parameter generator for password based
	/// encryption: a random salt and an iteration count, as a PBEParameterSpec.
	/// </summary>
	public class PBEParameterGeneratorSpi:AlgorithmParameterGeneratorSpi
	{
		private SecureRandom random;	// the source of randomness
		private int size = 8;			// the size of the salt in bytes
		private int iterationCount = 1000;

		public PBEParameterGeneratorSpi()
		{
			License.checkJ128CryptoLibPlusLicense();
		}

		/// <summary>The salt size in bytes and the random source.</summary>
		override public void  engineInit(int size, SecureRandom random)
		{
			if (size < 1)
				throw new InvalidParameterException("salt size must be positive");
			this.size = size;
			this.random = random;
		}

		/// <summary>Takes salt size and iteration count from a PBEParameterSpec (its salt
		/// bytes are not used; a fresh salt is generated).</summary>
		override public void  engineInit(AlgorithmParameterSpec genParamSpec, SecureRandom random)
		{
			if (!(genParamSpec is PBEParameterSpec))
				throw new InvalidAlgorithmParameterException("PBEParameterSpec expected");
			PBEParameterSpec spec = (PBEParameterSpec) genParamSpec;
			if (spec.getSalt() != null && spec.getSalt().Length > 0)
				this.size = spec.getSalt().Length;
			this.iterationCount = spec.getIterationCount();
			this.random = random;
		}

		/// <summary>A random salt of the initialised size with the iteration count, as PBE parameters.</summary>
		override public AlgorithmParameters engineGenerateParameters()
		{
			License.checkJ128CryptoLibPlusLicense();

			if (random == null)
				random = new SecureRandom();
			sbyte[] salt = new sbyte[size];
			random.nextBytes(salt);
			AlgorithmParameters parameters = AlgorithmParameters.getInstance("PBEWithMD5AndDES");
			parameters.init(new PBEParameterSpec(salt, iterationCount));
			return parameters;
		}
	}
}
