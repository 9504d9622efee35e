/*
 * Computes SHA-1 digests as a MessageDigest engine. Bytes from either engineUpdate overload go one
 * at a time into doUpdate, which works on W, H and the position fields, and processNextRound
 * expands the 16 words of a block to 80 and mixes them into the five-word state H. engineDigest
 * pads the message, copies the 20-byte state out and then calls resetBuffers, so one instance can
 * hash message after message, one at a time. engineReset drops a partial message.
 */
namespace br.com.prinodor.j128
{
	using System;
	using global::com.ms.vjsharp.cor;
	
	public partial class SHA1MessageDigestSpi : br.com.prinodor.j128.provider.StructuredMessageDigestSpi
	{
		
		
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(SHA1MessageDigestSpi));
		
		/// <summary>
		/// Round constants, read as K[t] for t from 0 to 79, so the array must hold at least 80
		/// entries.
		/// </summary>
		private static readonly int[] K;
		
		private int[] H;
		
		/// <summary>
		/// Message schedule: the first 16 entries hold the current block's words and
		/// processNextRound fills the other 64.
		/// </summary>
		private int[] W;
		
		private int curBufferPos;
		
		private int curWordPos;
		
		private long totalLength;
		
		public SHA1MessageDigestSpi():base("SHA")
		{
			this.H = new int[5];
			this.W = new int[80];
			this.totalLength = (long) (0);
			License.checkJ128CryptoLibLicense();
			this.resetBuffers();
		}
		
		[JavaFlags(4)]
		public override int engineGetDigestLength()
		{
			return 20;
		}
		
		[JavaFlags(4)]
		public override void  engineUpdate(sbyte c)
		{
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug(new System.Text.StringBuilder().Append("engineUpdate: c=0x").Append(java.lang.Integer.toHexString((int) (c))).ToString());
			this.doUpdate(c);
		}
		
		[JavaFlags(4)]
		public override void  engineUpdate(sbyte[] data, int offset, int len)
		{
			if (data == null)
				throw new java.lang.IllegalArgumentException("Input buffer cannot be null");
			// Rejects ranges that run past the end, e.g. a 10-byte array with offset 8 and len 4
			// (8 + 4 = 12).
			if (data.Length < offset + len)
				throw new java.lang.IllegalArgumentException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Input buffer length(").Append(data.Length).ToString()).Append(") is less than offset+len (").ToString()).Append(offset).ToString()).Append("+").ToString()).Append(len).ToString()).Append(" = ").ToString()).Append(offset + len).ToString());
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug("engineUpdate: data:" + br.com.prinodor.misc.Tools.toHex(data, offset, len));
			this.doUpdate(data, offset, len);
		}
		
		[JavaFlags(4)]
		public override sbyte[] engineDigest()
		{
			// Padding must come first: it closes the last block so that H holds the final value
			// before getDigest reads it. The reset afterwards readies the instance for a new
			// message.
			this.outputPadding();
			sbyte[] digest = new sbyte[20];
			this.getDigest(digest, 0);
			this.resetBuffers();
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug("engineDigest(): digest:" + br.com.prinodor.misc.Tools.toHex(digest));
			return digest;
		}
		
		[JavaFlags(4)]
        [JavaThrownExceptions("1;java/security/DigestException;")]
		public override int engineDigest(sbyte[] data, int offset, int len)
		{
			if (data == null)
				throw new java.security.DigestException("Output buffer cannot be null");
			// Needs 20 free bytes both by the caller's len and by the array itself, e.g. a 32-byte
			// array with offset 16 has only 16 free and is rejected.
			if (len < 20 || (data.Length - offset) < 20)
				throw new java.security.DigestException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Output buffer should contain at least 20 bytes free (data.length==").Append(data.Length).ToString()).Append(", offset=").ToString()).Append(offset).ToString()).Append(" len=").ToString()).Append(len).ToString()).Append(")").ToString());
			this.outputPadding();
			this.getDigest(data, offset);
			this.resetBuffers();
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug("engineDigest(): digest:" + br.com.prinodor.misc.Tools.toHex(data, offset, 20));
			return 20;
		}
		
		[JavaFlags(4)]
		public override void  engineReset()
		{
			this.resetBuffers();
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug("engineReset: resetted buffers");
		}
		
		/// <summary>
		/// SHA-1 round function chosen by step. Steps 0 to 19 pick C or D bit by bit using B (B ^
		/// -1 is the bitwise NOT), steps 40 to 59 take the bitwise majority of B, C and D, and
		/// steps 20 to 39 and 60 to 79 XOR all three.
		/// </summary>
		private static int f(int t, int B, int C, int D)
		{
			if (t <= 19)
				return ((B & C) | ((B ^ - 1) & D));
			else if (t <= 39)
				return (B ^ C ^ D);
			else if (t <= 59)
				return ((B & C) | (B & D) | (C & D));
			else
				return (B ^ C ^ D);
		}
		
		private static int S(int n, int X)
		{
			// Rotates X left by n bits; the cast to uint makes the right shift fill with zeros,
			// e.g. S(1, 0x80000000) gives 1.
			return ((X << n) | (int) ((uint) X >> (32 - n)));
		}
		
		private void  resetBuffers()
		{
			for (int i = 0; i < 80; i++)
				this.W[i] = (int) (0);
			// Loads H with the SHA-1 starting state, written as signed ints.
			this.H[0] = (int) (1732584193L);
			this.H[1] = (int) (- 271733879L);
			this.H[2] = (int) (- 1732584194L);
			this.H[3] = (int) (271733878L);
			this.H[4] = (int) (- 1009589776L);
			this.curBufferPos = (int) (0);
			this.curWordPos = (int) (0);
			this.totalLength = (long) (0);
		}
		
		private void  doUpdate(sbyte[] data, int offset, int len)
		{
			// Feeds the range byte by byte through the single-byte overload; no bounds are checked
			// here, the public engineUpdate does that.
			for (int i = 0; i < len; i++)
				this.doUpdate(data[i + offset]);
		}
		
		private void  processNextRound()
		{
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("processNextRound: start H:").Append(toString(this.H)).ToString()).Append(" W:").ToString()).Append(toString(this.W)).ToString());
			// Expects W[0..15] to hold the current block; each later word is the XOR of four
			// earlier ones rotated left by one.
			for (int t = 16; t <= 79; t++)
				this.W[t] = SHA1MessageDigestSpi.S(1, this.W[t - 3] ^ this.W[t - 8] ^ this.W[t - 14] ^ this.W[t - 16]);
			int A, B, C, D, E;
			A = H[0];
			B = H[1];
			C = H[2];
			D = H[3];
			E = H[4];
			for (int t = 0; t <= 79; t++)
			{
				
				// Summed in a long, then the cast keeps the low 32 bits, which is the addition
				// modulo 2^32 that SHA-1 needs.
				long TEMP = (long) SHA1MessageDigestSpi.S(5, A) + SHA1MessageDigestSpi.f(t, B, C, D) + E + W[t] + K[t];
				E = D;
				D = C;
				C = SHA1MessageDigestSpi.S(30, B);
				B = A;
				A = ((int) TEMP);
			}
			H[0] = H[0] + A;
			H[1] = H[1] + B;
			H[2] = H[2] + C;
			H[3] = H[3] + D;
			H[4] = H[4] + E;
			if (SHA1MessageDigestSpi.cat.isDebugEnabled())
				SHA1MessageDigestSpi.cat.debug(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("processNextRound: end H:").Append(toString(this.H)).ToString()).Append(" W:").ToString()).Append(toString(this.W)).ToString());
		}
		
		private static System.String toString(int[] array)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Prints four entries per line, so the 80-word W takes 20 lines and the 5-word H a
			// line of four and a line of one.
			for (int i = 0; i < array.Length; i += 4)
			{
				sb.Append("\n\t");
				int n = array.Length - i;
				n = n <= 4 ? n : 4;
				for (int j = 0; j < n; j++)
					sb.Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(" [").Append(i + j).ToString()).Append("]: 0x").ToString()).Append(java.lang.Integer.toHexString(array[i + j])).ToString()).Append(",").ToString());
			}
			sb.Append("\n");
			return sb.ToString();
		}
	}
}
