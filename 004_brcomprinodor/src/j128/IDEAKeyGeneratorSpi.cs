using java.security;
using java.security.spec;
using javax.crypto;
using br.com.prinodor.j128;

	
namespace br.com.prinodor.j128
{
	/// <summary> This class is the Service Provider Interface for the key generator 
	/// service for the IDEA algorithm.
	/// </summary>
	public class IDEAKeyGeneratorSpi:KeyGeneratorSpi
	{
		/// <summary> Constructs an IDEA key generator with a key length of 128 bits.</summary>
		public IDEAKeyGeneratorSpi()
		{
			// The license is checked before any state is set, so an unlicensed caller gets a
			// SecurityException from the constructor. With random left null, engineGenerateKey
			// creates a SecureRandom when it first needs one.
			License.checkJ128CryptoLibLicense();
			random = null;
			keySize = 128;
		}
		
		
		/// <summary> Honors the random bit generator passed in.
		/// 
		/// </summary>
		/// <param name="random"> the random bit generator (RBG)
		/// </param>
		override public void  engineInit(SecureRandom random)
		{
			License.checkJ128CryptoLibLicense();
			if (random != null)
			{
				this.random = random;
			}
			else
			{
				random = new SecureRandom();
			}
			// Each call to this overload resets the key length to 128 bits, replacing any length
			// set earlier through engineInit(int, SecureRandom).
			keySize = 128;
		}
		
		
		/// <summary> THIS IMPLEMENTATION DOES NOT HANDLE KEY PARAMETERS. AN EXCEPTION IS ALWAYS THROWN.
		/// 
		/// Initializes this key generator.
		/// 
		/// </summary>
		/// <param name="params">
		/// </param>
		/// <param name="random">the source of randomness for this generator.
		/// </param>
		override public void  engineInit(AlgorithmParameterSpec @params, SecureRandom random)
		{
			// IDEA keys don't have parameters.
			throw new InvalidAlgorithmParameterException("AlgorithmParameterSpec is not supported");
		}
		
		
		
		/// <summary> Initializes this key generator for a certain key length. THE KEY LENGTH MUST BE AT LEAST 40 BITS.
		/// 
		/// </summary>
		/// <param name="keysize">the key length in bits.
		/// </param>
		/// <param name="random">the source of randomness for this generator.
		/// </param>
		/// <exception cref=""> InvalidParameterException if the key length is not valid for this key generator.
		/// 
		/// </exception>
		override public void  engineInit(int keysize, SecureRandom random)
		{
			License.checkJ128CryptoLibLicense();
			if (random != null)
			{
				this.random = random;
			}
			else
			{
				random = new SecureRandom();
			}
			
			// Only a lower bound applies here. 40 bits is 5 bytes, the smallest key IDEASecretKey
			// accepts.
			if (keysize < 40)
				throw new InvalidParameterException("small key length - less than 40 bits");
			
			keySize = keysize;
		}
		
		
		/// <summary> Generates a secret key object.
		/// 
		/// </summary>
		/// <returns> the secret key object.
		/// </returns>
		override public SecretKey engineGenerateKey()
		{		
			// if keysize is not multiple of 8, increase it where necessary
			int arraySize = (keySize % 8 == 0 ? keySize / 8 : (keySize / 8) + 1);
			// The bit length is rounded up to whole bytes: 128 bits gives 16 bytes, and 41 bits
			// gives 6.
			sbyte[] keyValue = new sbyte[arraySize];

			// A source is created here when no engineInit call has stored one.
			if (random == null)
			{
				random = new SecureRandom();
			}
			random.nextBytes(keyValue);
	
			// keySize is either 128 or at least 40, so the array always holds at least 5 bytes and
			// IDEASecretKey does not reject it for length.
			try 
			{
				return new IDEASecretKey(keyValue);
			} 
			catch (InvalidKeyException)
			{
				return null;
			}
		}
		
		private SecureRandom random;			// the source of randomness
		private int keySize;					// the length of the key in bits
	}
}
