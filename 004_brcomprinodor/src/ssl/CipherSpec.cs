namespace br.com.prinodor.ssl
{
    /// <summary>
    /// This class implements the cipherSpec to be used
    /// by the SSLConnectionState, to fit the ciphersuite
    /// negotiated with the extensibility provide.
    /// This class supports BLOCK and STREAM ciphers.
    /// </summary>
    public sealed class CipherSpec : java.io.Serializable
    {
    	/// <summary>
    	/// Codes for getCipherType.
    	/// </summary>
    	public const sbyte CIPHERTYPE_STREAM = 1;
    	public const sbyte CIPHERTYPE_BLOCK  = 2;

    	public const string CIPHERALG_NULL    = "NULL";
    	public const string CIPHERALG_DES_CBC = "DES/CBC";
    	public const string CIPHERALG_3DES_EDE_CBC = "3DES/CBC";
    	public const string CIPHERALG_RC2_CBC = "RC2/CBC";
    	public const string CIPHERALG_RC4     = "RC4";
    	public const string CIPHERALG_IDEA_CBC =  "IDEA/CBC";

    	public const string CIPHERMAC_NULL    = "NULL";
    	public const string CIPHERMAC_MD5     = "MD5";
    	public const string CIPHERMAC_SHA     = "SHA";

    	/// <summary>
    	/// Values fixed per ciphersuite; there are no setters, so an instance never changes after
    	/// construction.
    	/// </summary>
    	private sbyte  cipherType;                  // Sbyte Stream or Block or null
    	private string cipherAlgorithm;             // Cipher Algoritm
    	private string macAlgorithm;                // MAC Algoritm
    	private bool   exportable;                  // true if the cipher is exportable
    	private int    hashSize;                    // size of hash value
    	/// <summary>
    	/// Pad length used in the SSL 3.0 MAC for macAlgorithm.
    	/// </summary>
    	private int    hashPaddingSize;             // size of padding for hash value
    	private int    keyMaterialSize;             // material key for algorithm cipher without security reducing
    	/// <summary>
    	/// Exportable suites derive their keys from this smaller amount of key material.
    	/// </summary>
    	private int    expKeyMaterialSize;          // material key for (exportable) algorithm cipher with security reducing
    	private int    ivSize;                      // for block ciphers initial vector
    	private int    blockSize;                   // Blocker size for block ciphers
    	private int    keyBitsSize;                 // Bit length used by the key in the algorithm


    	/*
    	 * Private constructor
    	 */
    	private CipherSpec() {}

    	/// <summary>
    	/// Arguments are stored in field order, and none of them is checked.
    	/// </summary>
    	public CipherSpec(sbyte cipherType, string cipherAlgorithm, string macAlgorithm,
    			  bool exportable, int hashSize, int hashPaddingSize,
    			  int keyMaterialSize, int expKeyMaterialSize, int ivSize, int blockSize, int keyBitsSize)
    	{
    		this.cipherType         = cipherType;
    		this.cipherAlgorithm    = cipherAlgorithm;
    		this.macAlgorithm		= macAlgorithm;
    		this.exportable	      	= exportable;
    		this.hashSize			= hashSize;
    		this.hashPaddingSize	= hashPaddingSize;
    		this.keyMaterialSize	= keyMaterialSize;
    		this.expKeyMaterialSize = expKeyMaterialSize;
    		this.ivSize				= ivSize;
    		this.blockSize          = blockSize;
    		this.keyBitsSize        = keyBitsSize;
    	}

    	public sbyte getCipherType()
    	{
    	    return cipherType;
    	}

    	public string getCipherAlgorithm()
    	{
    		return cipherAlgorithm;
    	}
    	public string getMacAlgorithm()
    	{
    		return macAlgorithm;
    	}
    	public bool isExportable()
    	{
    		return exportable;
    	}
    	public int getHashSize()
    	{
    		return hashSize;
    	}
    	public int getHashPaddingSize()
    	{
    		return hashPaddingSize;
    	}
    	public int getKeyMaterialSize()
    	{
    		return keyMaterialSize;
    	}
    	public int getExpKeyMaterialSize()
    	{
    		return expKeyMaterialSize;
    	}
    	public int getIVSize()
    	{
    		return ivSize;
    	}
    	public int getBlockSize()
    	{
    		return blockSize;
    	}
    	public int getKeyBitsSize()
    	{
    		return keyBitsSize;
    	}
    }
}
