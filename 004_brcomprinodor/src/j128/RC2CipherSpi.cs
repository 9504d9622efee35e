/*
 * Runs an RC2 block cipher on 8-byte blocks inside the provider's block-cipher framework. init
 * takes the key from the base class and expands it into the 128-byte expKey schedule, which
 * encrypt and decrypt read through the round helpers. The effective key size comes from the
 * constructor, and extractIV replaces it when an RC2ParameterSpec arrives. That new size shapes
 * the schedule only if it is set before init runs. The block methods work on copies, so caller
 * arrays are left unchanged.
 */
using java.security;
using java.security.spec;
using javax.crypto.spec;
using br.com.prinodor.jca;
using br.com.prinodor.j128.provider;
using org.apache.log4j;

namespace br.com.prinodor.j128
{
    public partial class RC2CipherSpi : BlockCipherSpi
    {
        /// <summary>
        /// Byte-indexed substitution table; every lookup in expandKey masks its index to 0..255
        /// first.
        /// </summary>
        static readonly int[] PI_TABLE = new int[256]{
        0xD9,0x78,0xF9,0xC4,0x19,0xDD,0xB5,0xED,0x28,0xE9,0xFD,0x79,
    	0x4A,0xA0,0xD8,0x9D,0xC6,0x7E,0x37,0x83,0x2B,0x76,0x53,0x8E,
    	0x62,0x4C,0x64,0x88,0x44,0x8B,0xFB,0xA2,0x17,0x9A,0x59,0xF5,
    	0x87,0xB3,0x4F,0x13,0x61,0x45,0x6D,0x8D,0x09,0x81,0x7D,0x32,
    	0xBD,0x8F,0x40,0xEB,0x86,0xB7,0x7B,0x0B,0xF0,0x95,0x21,0x22,
    	0x5C,0x6B,0x4E,0x82,0x54,0xD6,0x65,0x93,0xCE,0x60,0xB2,0x1C,
    	0x73,0x56,0xC0,0x14,0xA7,0x8C,0xF1,0xDC,0x12,0x75,0xCA,0x1F,
    	0x3B,0xBE,0xE4,0xD1,0x42,0x3D,0xD4,0x30,0xA3,0x3C,0xB6,0x26,
    	0x6F,0xBF,0x0E,0xDA,0x46,0x69,0x07,0x57,0x27,0xF2,0x1D,0x9B,
    	0xBC,0x94,0x43,0x03,0xF8,0x11,0xC7,0xF6,0x90,0xEF,0x3E,0xE7,
    	0x06,0xC3,0xD5,0x2F,0xC8,0x66,0x1E,0xD7,0x08,0xE8,0xEA,0xDE,
    	0x80,0x52,0xEE,0xF7,0x84,0xAA,0x72,0xAC,0x35,0x4D,0x6A,0x2A,
    	0x96,0x1A,0xD2,0x71,0x5A,0x15,0x49,0x74,0x4B,0x9F,0xD0,0x5E,
    	0x04,0x18,0xA4,0xEC,0xC2,0xE0,0x41,0x6E,0x0F,0x51,0xCB,0xCC,
    	0x24,0x91,0xAF,0x50,0xA1,0xF4,0x70,0x39,0x99,0x7C,0x3A,0x85,
    	0x23,0xB8,0xB4,0x7A,0xFC,0x02,0x36,0x5B,0x25,0x55,0x97,0x31,
    	0x2D,0x5D,0xFA,0x98,0xE3,0x8A,0x92,0xAE,0x05,0xDF,0x29,0x10,
    	0x67,0x6C,0xBA,0xC9,0xD3,0x00,0xE6,0xCF,0xE1,0x9E,0xA8,0x2C,
    	0x63,0x16,0x01,0x3F,0x58,0xE2,0x89,0xA9,0x0D,0x38,0x34,0x1B,
    	0xAB,0x33,0xFF,0xB0,0xBB,0x48,0x0C,0x5F,0xB9,0xB1,0xCD,0x2E,
    	0xC5,0xF3,0xDB,0x47,0xE5,0xA5,0x9C,0x77,0x0A,0xA6,0x20,0x68,
    	0xFE,0x7F,0xC1,0xAD };

        readonly StructuredInfo info = new StructuredInfo(EngineType.TYPE_CIPHER);

        sbyte[] expKey = new sbyte[128];
        int effectiveSizeBits;

        private static readonly Category cat = Category.getInstance("br.com.prinodor.j128.RC2CipherSpi");

	public RC2CipherSpi(int effectiveSizeBits)
	{
		License.checkJ128CryptoLibLicense();

		this.effectiveSizeBits = effectiveSizeBits;
		this.blockSize = 8;
		this.keySize = 0;
	}

	/// <summary>
	/// Copies the key in, fills the rest of the table forward, masks one byte to the effective
	/// size, then recomputes every byte below that one down to index 0.
	/// </summary>
	private void expandKey(sbyte[] key)
	{
		// The 128-byte schedule bounds both the key length (1..128 bytes) and the effective size
		// (1..1024 bits).
		if (key == null || key.Length == 0 || key.Length > expKey.Length)
			throw new InvalidKeyException("Invalid key size. Should be between 1 and " + expKey.Length);
		if (effectiveSizeBits < 1 || effectiveSizeBits > expKey.Length * 8)
			throw new InvalidKeyException("Invalid effective key size. Should be between 1 and " + (expKey.Length * 8));
		for(int i=0; i<key.Length; i++)
			expKey[i] = key[i];
		int t8 = effectiveSizeBits;
		// tm keeps only the bits the effective size allows in its last byte: 63 bits gives
		// (63+7)/8 = 8 bytes and tm = 255 >> (64-63) = 127, while any multiple of 8 gives 255.
		int tm=255 >> (8 * (((t8 + 7)/8)) - (t8));
		int currentLen=key.Length;
		// Each new byte looks up the sum of the previous byte and the byte key.Length places back;
		// the bytes are signed, so & 255 folds a sum such as -1 + -1 = -2 to 254.
		for(int i=currentLen; i<128; i++)
			expKey[i]=(sbyte)PI_TABLE[(expKey[i-1]+expKey[i-currentLen]) & 255];
		// With 63 effective bits this sets expKey[120] from expKey[120] & 127.
		expKey[128 - ((t8 + 7)/8)]=(sbyte)PI_TABLE[expKey[128 - ((t8 + 7)/8)] & tm];
		for(int i=127 - ((t8 + 7)/8); i >= 0; i--)
			expKey[i]=(sbyte)PI_TABLE[(expKey[i+1] ^ expKey[i+((t8 + 7)/8)]) & 255];
	}

	//Methodology extracted from www.rsa.com/rsalabs/faq
	private void encrypt(sbyte[] dataBlock)
	{
		// Each mixRound result feeds the next call, so the order of five mixes, a mash, six mixes,
		// a mash and five mixes must be kept.
		int j=0;
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		mashRound( dataBlock);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		mashRound( dataBlock);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
		j=mixRound( dataBlock, j);
	}

	private void decrypt(sbyte[] dataBlock)
	{
		// Runs the reverse helpers in the same 5/1/6/1/5 pattern, with j starting at 63 where
		// encrypt starts at 0.
		int j=63;
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		rmashRound( dataBlock);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		rmashRound( dataBlock);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
		j=rmixRound( dataBlock, j);
	}

/*
 *   Init the data;
 */
	public override void init()
		
	{
		License.checkJ128CryptoLibLicense();

		// effectiveSizeBits must already hold its final value here, since expandKey reads it only
		// while building the schedule.
		sbyte[] data = getKey();
		expandKey(data);
	}

/*
 * Encrypt n bytes.
 */
	
	public override sbyte[] encryptBlock(sbyte[] input) 
	{
		// Cloned because encrypt changes the block in place.
		sbyte[] tmp = (sbyte[])input.Clone();
		encrypt(tmp);
	return tmp;
	}

/*
 * Decrypt n bytes.
 */
	
	public override sbyte[] decryptBlock(sbyte[] input) 
	{
		sbyte[] tmp = (sbyte[])input.Clone();
		decrypt(tmp);
		return tmp;
	}

    public override sbyte[] extractIV(AlgorithmParameterSpec spec)
    {
        if (spec is RC2ParameterSpec) {
            RC2ParameterSpec paramSpec = (RC2ParameterSpec)spec;
            // Has no effect on a schedule that init has already built.
            effectiveSizeBits = paramSpec.getEffectiveKeyBits();
            return paramSpec.getIV();
        }
        return base.extractIV(spec);
    }

    public override void verifyKey(Key key)  
    {
	// Applies the same 1..128 byte bounds that expandKey enforces, checked on the encoded key.
	if(key.getEncoded().Length==0)
            throw new InvalidKeyException("Invalid key size. Should be  at least 1");
	if(key.getEncoded().Length > expKey.Length)
            throw new InvalidKeyException("Invalid key size. Should be at most " + expKey.Length);
    }
}
}
