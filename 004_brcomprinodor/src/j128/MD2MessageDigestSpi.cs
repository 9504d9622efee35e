using System;
using java.lang;
using java.security;
using br.com.prinodor.j128;

namespace br.com.prinodor.j128
{
	
	/// <summary> This class is the Service Provider Interface for the
	/// Message Digest Algorithm 2 (MD2) message digest service.
	/// </summary>
	public class MD2MessageDigestSpi:MessageDigestSpi,ICloneable
	{
		
		/// <summary> Constructor of this class. 
		/// It builds an non-null buffer buffer,
		/// an non-null buffer checksum, an array 
		/// variable l = 0, an array variable b, and an array variable X.
		/// </summary>
		public MD2MessageDigestSpi():base("MD2")
		{
			// Bytes that do not yet fill a 16-byte block wait here between updates. After each
			// update, bufferOffset stays below 16.
			buffer = new sbyte[BLOCK_SIZE];             // consumed
			bufferOffset = 0;
			
			checksum = new sbyte[BLOCK_SIZE];
			l = 0;
			
			// This buffer is reused so that single-byte updates go through the array path without
			// allocating.
			b = new sbyte[1];
			
			// The 48-byte state holds the running hash in bytes 0-15, the current block in bytes
			// 16-31, and their XOR in bytes 32-47.
			X = new sbyte[3 * BLOCK_SIZE];              // hashing
			
			License.checkJ128CryptoLibLicense();
		}
		
		public override int engineGetDigestLength()
		{
			// The digest length equals BLOCK_SIZE, and engineDigest copies exactly 16 bytes.
			return 16;
		}
		
		/// <summary> Updates the message digest using the input byte input.
		/// 
		/// </summary>
		/// <param name="input">the input byte to be updated. 
		/// 
		/// </param>
		public override void  engineUpdate(sbyte input)
		{
			b[0] = input;
			engineUpdate(b, 0, 1);
		}
		
		
		/// <summary> Updates the message digest using len bytes in array 
		/// input starting at start index offset.
		/// </summary>
		/// <param name="input">the array containing the input to be updated. 
		/// 
		/// </param>
		/// <param name="offset">the index of the start offset in the array to use. 
		/// 
		/// </param>
		/// <param name="len">the number if bytes to use (starting from offset
		/// as the start).
		/// </param>
		public override void  engineUpdate(sbyte[] input, int offset, int len)
		{
			// create new buffer from remaining bytes and input
			sbyte[] tmpBuffer = new sbyte[bufferOffset + len];
			// Leftover bytes and new input are joined into one array, then split into whole
			// blocks. For example, 10 buffered bytes plus 25 new ones make 35 bytes: 2 blocks are
			// hashed and 3 bytes are kept.
			java.lang.System.arraycopy(buffer, 0, tmpBuffer, 0, bufferOffset);
			// When len is 0, input is never read, which is what allows engineDigest to pass null.
			if (len != 0)
				java.lang.System.arraycopy(input, offset, tmpBuffer, bufferOffset, len);
			
			// now process the blocks
			int n = tmpBuffer.Length / BLOCK_SIZE;
			int n16 = n * BLOCK_SIZE;
			// resize the remaining bytes buffer
			bufferOffset = tmpBuffer.Length - n16;
			// The remainder is saved before the blocks are hashed. This is safe because tmpBuffer
			// is a separate array.
			java.lang.System.arraycopy(tmpBuffer, n16, buffer, 0, bufferOffset);
			
			// calling the required functions for each block
			for (int i = 0; i < n; i++)
			{
				// The order is fixed: load the block, compress, then fold the same block into the
				// checksum. The checksum does not touch X until the final step.
				updateX(tmpBuffer, i * BLOCK_SIZE);
				doCompression();
				doChecksum(tmpBuffer, i * BLOCK_SIZE);
			}
		}
		
		
		/// <summary> Completes the hash computation by performing final
		/// operations such as padding. After <tt>engineDigest</tt> has been
		/// called, the engine should be reset (see
		/// <a href = "#engineReset()">engineReset</a>).  Resetting is the
		/// responsibility of the engine implementor.
		/// 
		/// </summary>
		/// <param name="buf">the output buffer in which to store the digest.
		/// 
		/// </param>
		/// <param name="offset">the offset to which to store the digest in the array.
		/// 
		/// </param>
		/// <param name="len">the number of bytes within array buf allocated for this opteration.
		/// 
		/// </param>
		/// <returns> the length of the digest.
		/// 
		/// </returns>
		public override int engineDigest(sbyte[] buf, int offset, int len)
		{
			
			// The length is checked before padding changes any state, so a buffer that is too
			// small leaves the digest usable.
			if (len < BLOCK_SIZE)
			{
				throw new DigestException("len should be equal or greater than " + BLOCK_SIZE);
			}
			
			// Padding is always added: 0 leftover bytes give a full block of the value 16, and 13
			// leftover bytes give 3 bytes of the value 3.
			doPadding();

			// form valid blocks
			engineUpdate(null, 0, 0);
			
			// The empty update above hashed the padded block and folded it into the checksum. The
			// checksum is then compressed as the very last block.
			updateX(checksum, 0);
			doCompression();
			
			// The digest is the first 16 bytes of the state.
			java.lang.System.arraycopy(X, 0, buf, offset, BLOCK_SIZE);
			
			// The digest is reset after output, so the same object is ready to start a new
			// message.
			engineReset();
			
			return BLOCK_SIZE;
		}
		
		/// <summary> Resets the message digest object.</summary>
		///  
		public override void  engineReset()
		{
			// Only bytes 0-15 of X are cleared, because updateX rewrites bytes 16-47 before they
			// are used.
			for (int i = 0; i < BLOCK_SIZE; i++)
			{
				X[i] = (sbyte) (0);
				checksum[i] = (sbyte) (0);
			}
			bufferOffset = 0;
			// l must restart at 0, because doChecksum chains every checksum byte through it.
			l = 0;
		}

		public override System.Object MemberwiseClone()
		{
			MD2MessageDigestSpi m = null;
			m = (MD2MessageDigestSpi) base.MemberwiseClone();
			// X and checksum get their own copies, so the original and the clone can go on hashing
			// separately.
			m.X = (sbyte[]) X.Clone();  // X array
			m.checksum = (sbyte[]) checksum.Clone();  // checksum array
			m.buffer = (sbyte[]) buffer.Clone();  // remaining bytes buffer
            m.l = l;  // l variable
			return m;
		}		
		


		/// <summary> Loads a block of input into the hashing array X.
		/// </summary>
		/// <param name="input">the input data to update the hash.
		/// 
		/// </param>
		/// <param name="inputOffset">the offset in the input data of the data to hash.
		/// 
		/// </param>
		private void  updateX(sbyte[] input, int inputOffset)
		{
			// The block goes into bytes 16-31, and bytes 32-47 get the XOR of the block with the
			// current hash.
			java.lang.System.arraycopy(input, inputOffset, X, BLOCK_SIZE, BLOCK_SIZE);
			for (int i = 0; i < BLOCK_SIZE; i++)
				X[i + 2 * BLOCK_SIZE] = (sbyte) (X[i] ^ X[i + BLOCK_SIZE]);
		}
		
		/// <summary> Completes the hash computation by performing compression
		/// operations such as Ji Xi-1 and p permutation.
		/// </summary>
		private void  doCompression()
		{ 
			int j = 0;
			
			// There are 18 passes. j carries over from one pass to the next, and the pass index is
			// added to it mod 256.
			for (int i = 0; i < 18; i++)
			{
				for (int k = 0; k < BLOCK_SIZE * 3; k++)
				{
					// Each byte is XORed with the table entry chosen by the previous result. The &
					// 0xFF keeps indexes in 0-255 even though bytes are signed.
					j = (X[k]^(Pi[j]& 0xFF))&0xFF;
					X[k] = (sbyte) j;
				}
				j = (j + i)&0xFF;
			}
		}
		
		
		/// <summary> Completes the hash computation by performing a
		/// checksum operation. Compute checksum for processed block.
		/// </summary>
		/// <param name="input">the input data to update the hash.
		/// 
		/// </param>
		/// <param name="inputOffset">the offset in the input data of the data to hash.
		/// 
		/// </param>
		private void  doChecksum(sbyte[] input, int inputOffset)
		{
			for (int i = 0; i < BLOCK_SIZE; i++)
				l = checksum[i] = (sbyte) ((checksum[i] ^ (Pi[(input[inputOffset + i] ^ l)&0xFF]& 0xFF)));
		}
		
		
		/// <summary> Completes the hash computation by performing some
		///  necessary padding.
		///  Add padding such that input is multiple of BLOCK_SIZE (16).
		/// </summary>
		private void  doPadding()
		{
			// Pad so that length is multiple of BLOCK_SIZE
			// Padding is always added
			sbyte paddingsize = (sbyte) (BLOCK_SIZE - bufferOffset);
			
			for (int i = bufferOffset; i < BLOCK_SIZE; i++)
			{
				buffer[i] = paddingsize;
			}
			// form valid blocks
			bufferOffset = BLOCK_SIZE;
		}
		
		
		/// <summary>
		/// All buffers, the padding and the checksum are sized from this 16-byte block.
		/// </summary>
		private readonly int BLOCK_SIZE = 16;      // block size
		
		private sbyte[] buffer;         // remaining bytes to be consumed
		private int bufferOffset;       // offset for points in the buffer
		private sbyte[] checksum;       // checksum used for final operation
		private int l;                  // l variable for hash computation
		
		/// <summary>
		/// One-byte buffer used to update the digest with a single byte.
		/// </summary>
		public sbyte[] b;
		
		private sbyte[] X;              // used in the hashing
		
		/// <summary>
		/// The Pi array is composed of values from 0 to 255 with no repetition.  
		/// </summary>
		private static int[] Pi = new int[]{0x29, 0x2E, 0x43, 0xC9, 0xA2, 0xD8, 0x7C, 0x01, 0x3D, 0x36, 0x54, 0xA1, 0xEC, 0xF0, 0x06, 0x13, 0x62, 0xA7, 0x05, 0xF3, 0xC0, 0xC7, 0x73, 0x8C, 0x98, 0x93, 0x2B, 0xD9, 0xBC, 0x4C, 0x82, 0xCA, 0x1E, 0x9B, 0x57, 0x3C, 0xFD, 0xD4, 0xE0, 0x16, 0x67, 0x42, 0x6F, 0x18, 0x8A, 0x17, 0xE5, 0x12, 0xBE, 0x4E, 0xC4, 0xD6, 0xDA, 0x9E, 0xDE, 0x49, 0xA0, 0xFB, 0xF5, 0x8E, 0xBB, 0x2F, 0xEE, 0x7A, 0xA9, 0x68, 0x79, 0x91, 0x15, 0xB2, 0x07, 0x3F, 0x94, 0xC2, 0x10, 0x89, 0x0B, 0x22, 0x5F, 0x21, 0x80, 0x7F, 0x5D, 0x9A, 0x5A, 0x90, 0x32, 0x27, 0x35, 0x3E, 0xCC, 0xE7, 0xBF, 0xF7, 0x97, 0x03, 0xFF, 0x19, 0x30, 0xB3, 0x48, 0xA5, 0xB5, 0xD1, 0xD7, 0x5E, 0x92, 0x2A, 0xAC, 0x56, 0xAA, 0xC6, 0x4F, 0xB8, 0x38, 0xD2, 0x96, 0xA4, 0x7D, 0xB6, 0x76, 0xFC, 0x6B, 0xE2, 0x9C, 0x74, 0x04, 0xF1, 0x45, 0x9D, 0x70, 0x59, 0x64, 0x71, 0x87, 0x20, 0x86, 0x5B, 0xCF, 0x65, 0xE6, 0x2D, 0xA8, 0x02, 0x1B, 0x60, 0x25, 0xAD, 0xAE, 0xB0, 0xB9, 0xF6, 0x1C, 0x46, 0x61, 0x69, 0x34, 0x40, 0x7E, 0x0F, 0x55, 0x47, 0xA3, 0x23, 0xDD, 0x51, 0xAF, 0x3A, 0xC3, 0x5C, 0xF9, 0xCE, 0xBA, 0xC5, 0xEA, 0x26, 0x2C, 0x53, 0x0D, 0x6E, 0x85, 0x28, 0x84, 0x09, 0xD3, 0xDF, 0xCD, 0xF4, 0x41, 0x81, 0x4D, 0x52, 0x6A, 0xDC, 0x37, 0xC8, 0x6C, 0xC1, 0xAB, 0xFA, 0x24, 0xE1, 0x7B, 0x08, 0x0C, 0xBD, 0xB1, 0x4A, 0x78, 0x88, 0x95, 0x8B, 0xE3, 0x63, 0xE8, 0x6D, 0xE9, 0xCB, 0xD5, 0xFE, 0x3B, 0x00, 0x1D, 0x39, 0xF2, 0xEF, 0xB7, 0x0E, 0x66, 0x58, 0xD0, 0xE4, 0xA6, 0x77, 0x72, 0xF8, 0xEB, 0x75, 0x4B, 0x0A, 0x31, 0x44, 0x50, 0xB4, 0x8F, 0xED, 0x1F, 0x1A, 0xDB, 0x99, 0x8D, 0x33, 0x9F, 0x11, 0x83, 0x14};
	}
}
