/*
 * Formats data into a PKCS#1 v1.5 block of 00, block type, nonzero padding, 00 and then the data,
 * written into one array allocated once per instance. Each transform overwrites that array and
 * returns the same ByteBufferRef, so a result must be used before the next call.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
    using SecureRandom = java.security.SecureRandom;

	public class PKCS1EncDataTransformStrategy : DataTransformStrategy
	{
		public const int BLOCK_TYPE_01 = 1;

		public const int BLOCK_TYPE_02 = 2;

		private int blockType;

		private readonly sbyte[] block;

	    private readonly SecureRandom secureRandom;

		private readonly ByteBufferRef bufRef;

	    public PKCS1EncDataTransformStrategy(int blockType, int blockSize, SecureRandom secureRandom)
		{
			this.blockType = blockType;
			block = new sbyte[blockSize];
			bufRef = new ByteBufferRef(block);
			this.secureRandom = secureRandom;
		}

		/// <summary>
		/// 
		/// @see DataTransformStrategy#transform(byte[])
		/// 
		/// </summary>
		public virtual ByteBufferRef transform(ByteBufferRef buf)
		{
			block[0] = 0;
			block[1] = (sbyte) blockType;
			// might be checked before session opened
			int bufLen = buf.getLen();
			// Eleven bytes cover the two header bytes, the zero separator and at least eight
			// padding bytes; a 128-byte block takes at most 117 data bytes.
			if (bufLen > block.Length - 11)
				throw new TransformException("Message to long, should at most (" + block.Length + "-11=" + (block.Length - 11));

			// Example: block 128, data 20 gives 105 padding bytes.
			int padLen = block.Length - bufLen - 3;

            //generates pads
		    sbyte[] pads = new sbyte[padLen];
		    if (blockType == BLOCK_TYPE_01)
		    {
		        for (int i = 0; i < padLen; i++)
		            pads[i] = -1;
		    }
		    else
		        secureRandom.nextBytes(pads);

		    // padding bytes must not be zero
		    for (int i = 0; i < padLen; i++)
		    {
		        // Random padding may contain zeros, which would end the padding early when
		        // decoding; each zero becomes 1.
		        if (pads[i] == 0)
		        {
		            pads[i] = (sbyte) (pads[i] + 1);
		        }
		    }

		    System.Array.Copy(pads, 0, block, 2, padLen);
			block[2 + padLen] = 0;
			int remLen = 3 + padLen;
			buf.copyTo(block, remLen, block.Length - remLen);
			return bufRef;
		}
	}
}
