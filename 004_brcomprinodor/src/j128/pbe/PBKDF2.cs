/*
 * Derives dkLen bytes by keying the given MAC with the password and filling the output in
 * MAC-length blocks. Each block comes from F for a block number counted from 1, and the final
 * block is cut to fit. The mac is left initialized with the password key.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128.pbe
{
	public partial class PBKDF2
	{
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static sbyte[] generateKey(javax.crypto.Mac mac, sbyte[] password, sbyte[] salt, int iterationCount, int dkLen)
		{
			// Ceiling division: dkLen 50 with a 20-byte MAC gives 2 blocks with remainder 10, so 3
			// blocks. Blocks 1 and 2 are copied to offsets 0 and 20, and the last 10 bytes come
			// from block 3 at offset 40.
			int blockCount = dkLen / mac.getMacLength();
			int remainder = dkLen % mac.getMacLength();
			if (remainder != 0)
				blockCount++;
			javax.crypto.spec.SecretKeySpec keySpec = new javax.crypto.spec.SecretKeySpec(password, mac.getAlgorithm());
			
			try
			{
				mac.init(keySpec);
			}
			catch (java.security.InvalidKeyException e)
			{
				throw new java.security.GeneralSecurityException("invalid key", e);
			}

            int derivedLength = dkLen;
            if (derivedLength >= 0)
            {
            }
            else throw new java.lang.NegativeArraySizeException();
			sbyte[] derivedKey = new sbyte[derivedLength];

			int block;
			for (block = 1; block < blockCount; block++)
			{
				sbyte[] blockBytes = F(password, salt, iterationCount, block, mac);
				java.lang.System.arraycopy(blockBytes, 0, derivedKey, (block - 1) * mac.getMacLength(), blockBytes.Length);
			}
			sbyte[] lastBlock = F(password, salt, iterationCount, blockCount, mac);
			int lastLength = remainder;
			if (lastLength == 0 && blockCount > 0)
				lastLength = mac.getMacLength();
			java.lang.System.arraycopy(lastBlock, 0, derivedKey, (blockCount - 1) * mac.getMacLength(), lastLength);
			return derivedKey;
		}

        /// <summary>
        /// XORs u into acum in place over acum's length, so u must be at least as long as acum.
        /// </summary>
        private static void sumXOR(sbyte[] acum, sbyte[] u)
        {
            for (int i = 0; i < acum.Length; i++)
                acum[i] = (sbyte)(((int)acum[i] ^ (int)u[i]));
        }
	}
}
