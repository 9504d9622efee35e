namespace br.com.prinodor.j128
{
	public partial class LFSRSecureRandomSpi
	{
		/// <summary> Fills bytes from the three 32-bit Galois LFSRs: each output bit is the XOR of
		/// the bits the three registers shift out, eight steps per byte.
		/// </summary>
		public virtual void  engineNextBytes(sbyte[] bytes)
		{
			for (int i = 0; i < bytes.Length; i++)
			{
				int b = 0;
				for (int k = 0; k < 8; k++)
					b = (b << 1) | (step(ref LFSR1, POL1) ^ step(ref LFSR2, POL2) ^ step(ref LFSR3, POL3));
				bytes[i] = (sbyte) b;
			}
		}
		
		// One Galois step: the low bit goes out; when it is 1 the shifted register takes the
		// feedback polynomial.
		private static int step(ref int lfsr, int pol)
		{
			int outBit = lfsr & 1;
			lfsr = (int) ((uint) lfsr >> 1);
			if (outBit != 0)
				lfsr ^= pol;
			return outBit;
		}
		
		// Big-endian int from len (at most 4) bytes of b starting at off.
		private static int toInt(sbyte[] b, int off, int len)
		{
			int v = 0;
			for (int i = 0; i < len; i++)
				v = (v << 8) | (b[off + i] & 0xFF);
			return v;
		}
	}
}
