using java.security;
using java.security.spec;
using javax.crypto;

namespace br.com.prinodor.j128
{
    public class RC4KeyGeneratorSpi : KeyGeneratorSpi
    {
        private SecureRandom random;
	    /// <summary>
	    /// Size in bits. Every assignment is either 128 or a value checked to be at least 40.
	    /// </summary>
	    private int keySize;
	
	/**
	 * Instantiate the a new KeyGeneratorSpi object.
	 */
	public RC4KeyGeneratorSpi() : base()
	{
	    random = null;
	    keySize = 128;
        License.checkJ128CryptoLibLicense();
	}
	
	/**
	 * Initializes the generator object with the given source of randomness.
	 *
	 * @param random the source of randomness
	 */
	public override void engineInit(SecureRandom random)
	{
        License.checkJ128CryptoLibLicense();
	    if (random != null)
		    this.random = random;
	    else               
		    random = new SecureRandom();
	    // Resets any size set by an earlier engineInit(int, SecureRandom) back to 128 bits.
	    keySize = 128;                      
	}
	
	/**
	 * This Algorithm does not accept any algoritm parameter. 
	 * This method is not supported.
	 *
	 * @param params the cipher's algorithm parameter specification  
	 * @param random the source of randomness 
	 * @exception InvalidAlgorithmParameterException always
	 */
	public override void engineInit(AlgorithmParameterSpec parameters, SecureRandom random) 
	{
        throw new InvalidAlgorithmParameterException("AlgorithmParameterSpec is not supported");
	}
	
	/**
	 * Initializes the generator object with the given parameters.
	 *
	 * @param keySize the size of the key
	 * @param random the source of randomness
	 * @exception InvalidParameterException if the <code>keySize</code> is less than 40 bits
	 */
	public override void engineInit(int keysize, SecureRandom random)
	{
        License.checkJ128CryptoLibLicense();
	    if (random != null)
		    this.random = random;
	    else               
		    random = new SecureRandom();
		    
	    if (keysize < 40) 
			throw new InvalidParameterException("small key length - less than 40 bits");
                      		    
		keySize = keysize;                      	    
	}
	
	/**
	 * Generates a <code>SecretKey</code> object.
	 * 
	 * @return a generated secret key, or null if the key is not valid
	 */
        public override SecretKey engineGenerateKey()
	{
	    // Rounds bits up to whole bytes: 128 gives 16, 129 gives 17. Since keySize is at least 40,
	    // the array has at least 5 bytes, which RC4SecretKey accepts.
	    sbyte[] bytes = new sbyte[(keySize % 8) != 0 ? keySize / 8 + 1 : keySize / 8];
    
	    if (random == null)
	    {
            // Created on first use when no usable source was stored.
            random = new SecureRandom();                           
	    }
		    
	    random.nextBytes(bytes);
	    try
	    {
	        return new RC4SecretKey(bytes);
	    }
	    catch (InvalidKeyException)
	    {
	        return null;
	    }
	}
    }
}
