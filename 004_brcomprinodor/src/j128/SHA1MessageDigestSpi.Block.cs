namespace br.com.prinodor.j128
{
	public partial class SHA1MessageDigestSpi
	{
		/// <summary>The round constants of FIPS 180-1, one per step.</summary>
		static SHA1MessageDigestSpi()
		{
			K = new int[80];
			for (int t = 0; t < 80; t++)
				K[t] = t <= 19 ? 0x5A827999 : t <= 39 ? 0x6ED9EBA1 : t <= 59 ? unchecked((int) 0x8F1BBCDC) : unchecked((int) 0xCA62C1D6);
		}

		/// <summary>
		/// Adds one byte to the current 512-bit block: bytes fill the words W[0..15] high byte
		/// first, and a full block is processed at once.
		/// </summary>
		private void  doUpdate(sbyte c)
		{
			this.W[this.curWordPos] = (this.W[this.curWordPos] << 8) | (c & 0xFF);
			this.totalLength++;
			if (++this.curBufferPos < 4)
				return;
			this.curBufferPos = 0;
			if (++this.curWordPos < 16)
				return;
			this.processNextRound();
			this.curWordPos = 0;
			for (int i = 0; i < 16; i++)
				this.W[i] = 0;
		}

		/// <summary>
		/// Pads the message: a 1 bit, zeros up to 56 bytes into the block, then the message
		/// length in bits as a 64-bit big-endian number.
		/// </summary>
		private void  outputPadding()
		{
			long bitLength = this.totalLength * 8;
			this.doUpdate(unchecked((sbyte) 0x80));
			while (this.curWordPos != 14 || this.curBufferPos != 0)
				this.doUpdate((sbyte) 0);
			for (int i = 7; i >= 0; i--)
				this.doUpdate((sbyte) (bitLength >> (8 * i)));
		}

		/// <summary>Writes the five 32-bit hash words, high byte first.</summary>
		private void  getDigest(sbyte[] digest, int offset)
		{
			for (int i = 0; i < 5; i++)
				for (int j = 0; j < 4; j++)
					digest[offset + 4 * i + j] = (sbyte) (this.H[i] >> (24 - 8 * j));
		}
	}
}
