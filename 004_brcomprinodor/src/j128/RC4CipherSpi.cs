using java.security;
using java.security.spec;
using javax.crypto;

namespace br.com.prinodor.j128
{
    public partial class RC4CipherSpi : CipherSpi
    {
        private SecureRandom random;
	    /// <summary>
	    /// S, i and j persist across engineUpdate calls, so a message split over several updates
	    /// continues a single keystream.
	    /// </summary>
	    private int[] S        = new int[256];
	    /// <summary>
	    /// Snapshot of S right after key scheduling. The doFinal methods restore it so the next
	    /// message starts from the same state.
	    /// </summary>
	    private int[] iniBox;
	    private int[] key = null;
	    private int i = 0;
	    private int j = 0;
	/**
	 * Constructor, checks the license.
	 */
    public RC4CipherSpi() : base()
	{
	    random = null;
        License.checkJ128CryptoLibLicense();
	}
	
	/**
	 * This cipher doesn't accept modes, this method is not supported. 
     * @param mode
	 */
	public override void engineSetMode(string mode) 
	{
        if (mode != null)
            if (!mode.Equals("") || !mode.ToLower().Equals("OFB"))
                throw new NoSuchAlgorithmException("not a supported mode");
	}

    /**
     * This cipher doesn't accept padding schemes, this method is not
     * supported.
     */
	public override void engineSetPadding(string padding)
	{
        if (padding != null && !padding.Equals(""))
            throw new NoSuchPaddingException("no padding is supported");
	}
	
	public override int engineGetBlockSize()
	{
	    return 1;
	}

	public override int engineGetOutputSize(int inputLen)
	{
	    return inputLen;
	}

	public override sbyte[] engineGetIV()
	{
	    return null;
	}

	public override AlgorithmParameters engineGetParameters()
	{
	    return null;
	}

	public override void engineInit(int opmode, Key key, SecureRandom random)
	{
	    License.checkJ128CryptoLibLicense();
	    if (key == null)
	        throw new InvalidKeyException("null key");
	    sbyte[] encodedKey = key.getEncoded();
	    // At least 5 bytes (40 bits). No upper bound is enforced here.
	    if (encodedKey.Length < 5)
	        throw new InvalidKeyException("small key length - less than 40 bits");
	    this.key = new int[encodedKey.Length];
	    for (int n = 0; n < encodedKey.Length; n++)
	        this.key[n] = encodedKey[n];
	    this.random = random;
	    init();
	}

	public override void engineInit(int opmode, Key key, AlgorithmParameterSpec @params, SecureRandom random)
	{
	    throw new InvalidAlgorithmParameterException("this cipher does not use algorithm parameters");
	}

	public override void engineInit(int opmode, Key key, AlgorithmParameters @params, SecureRandom random)
	{
	    throw new InvalidAlgorithmParameterException("this cipher does not use algorithm parameters");
	}
	
	/**
	 * Computes the first part of a multi-part encryption/decryption operation.
	 *
	 * @param input the input buffer
	 * @param inputOffset The offset in the array input 
	 * @param inputLen the input buffer length
	 * @return the new processed buffer
	 */
    public override sbyte[] engineUpdate(sbyte[] input, int inputOffset, int inputLen) 
	{
	    // Output is sized to inputLen at offset 0, so the length check in the five-argument
	    // overload cannot fail here.
	    int res = engineGetOutputSize(inputLen);
	    sbyte[] output = new sbyte[res];
	    int len = 0;

        try
        {
            len = engineUpdate(input, inputOffset, inputLen, output, 0);
        }
        catch (ShortBufferException e)
        {
            e.printStackTrace();
        }
	    return output;
	}

	/**
	 * Computes a part of a multi-part encryption/decryption operation with input/output buffers.
	 *
	 * @param input the input buffer
	 * @param inputOffset The offset in the array input 
	 * @param inputLen the input buffer length
	 * @param output the output buffer
	 * @param outputOffset The offset in the output array
	 * @return the length in bytes of processed data 
	 * @exception ShortBufferException if the output buffer is too small
	 */
    public override int engineUpdate(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
    {
        int length = inputLen;
        if (inputLen > output.Length - outputOffset)
            throw new ShortBufferException("The output buffer is smaller than the buffer generated");
        // From here inputLen is the end index, e.g. offset 3 and length 4 give 7.
        inputLen += inputOffset;

        for (; inputOffset < inputLen; inputOffset++, outputOffset++)
        {
            int t;
	        i = (i + 1) & 255;
	        j += S[i];
            j &= 255;
        	
            t = S[i];
	        S[i] = S[j];
	        S[j] = t;
        	
            t = S[i] + S[j];
            t &= 255;	
            output[outputOffset] = (sbyte)(S[t] ^ input[inputOffset]);
        }
        // Returns the original length, because output length always equals input length.
        return length;
    }

    /**
     * Finishes a multi-part cipher operation (encryption/decryption).
     *
     * @param input the input buffer
     * @param inputOffset The offset in the array input 
     * @param inputLen the input buffer length
     * @return the new processed buffer
     */
    public override sbyte[] engineDoFinal(sbyte[] input, int inputOffset, int inputLen)
    {
        // Null or negative arguments return null without resetting the state, so the next call
        // continues the same keystream.
        if (input == null || inputOffset < 0 || inputLen < 0)
            return null;
        sbyte[] output = new sbyte[engineGetOutputSize(inputLen)];
        int len = 0;
        try
        {
            len = engineUpdate(input, inputOffset, inputLen, output, 0);
        }
        catch (ShortBufferException e)
        {
            e.printStackTrace();
        }
        // Restarts the keystream for the next message under the same key.
        i= j = 0;
        this.iniBox.CopyTo(S, 0);
        return output;
    }

    /**
     * Finishes a multi-part cipher operation (encryption/decryption) with input/output buffers.
     *
     * @param input the input buffer
     * @param inputOffset The offset in the array input 
     * @param inputLen the input buffer length
     * @param output the output buffer
     * @param outputOffset The offset in the output array
     * @return the length in bytes of processed data 
     */
    public override int engineDoFinal(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
    {
        int res = 0;
        try
        {
            res = engineUpdate(input, inputOffset, inputLen, output, outputOffset);
        }
        catch (ShortBufferException e)
        {
            e.printStackTrace();
            // Rethrown before the reset, so on a short buffer the stream state has already
            // advanced.
            throw;
        }
        i = j = 0;
        this.iniBox.CopyTo(S, 0);
        return res;
    }

    private void init()
    {
        int n = 0;
        int m = 0;
        int[] keyBox = null;
        destroy(iniBox);
        iniBox = new int[256];
        keyBox = new int[256];
        for (n = 0; n < 256; n++)
            S[n] = n;
        // Repeats the key cyclically to 256 bytes. A 5-byte key gives 51 full copies plus 1 byte.
        for (n = 0, m = 0; n < 256; n++, m++)
        {
            if (m >= key.Length)
                m = 0;
            keyBox[n] = key[m];
        }
        // The key is passed to destroy once keyBox holds its bytes; scheduling below reads only
        // keyBox.
        destroy(key);
        for (n = 0, m = 0; n < 256; n++)
        {
            int t;
            m = (m + S[n] + keyBox[n]) & 255;
            t = S[n];
            S[n] = S[m];
            S[m] = t;
        }
        // Must follow scheduling; this is the state the doFinal methods restore.
        S.CopyTo(iniBox, 0);
        i = 0;
        j = 0;
        destroy(keyBox);
    }

    public override int engineGetKeySize(Key key)
    {
        return 1;
    }
    }
}
