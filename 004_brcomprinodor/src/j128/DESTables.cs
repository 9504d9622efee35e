namespace br.com.prinodor.j128
{
	/// <summary>
	/// The tables and bit operations of DES (FIPS 46-3) shared by DESCipherSpi and
	/// TripleDESCipherSpi. Bit positions count from 1 at the high bit of the first byte.
	/// </summary>
	public sealed class DESTables
	{
		private DESTables()
		{
		}

		public static readonly int[] IP = {
			58, 50, 42, 34, 26, 18, 10, 2, 60, 52, 44, 36, 28, 20, 12, 4,
			62, 54, 46, 38, 30, 22, 14, 6, 64, 56, 48, 40, 32, 24, 16, 8,
			57, 49, 41, 33, 25, 17, 9, 1, 59, 51, 43, 35, 27, 19, 11, 3,
			61, 53, 45, 37, 29, 21, 13, 5, 63, 55, 47, 39, 31, 23, 15, 7 };

		public static readonly int[] FP = {
			40, 8, 48, 16, 56, 24, 64, 32, 39, 7, 47, 15, 55, 23, 63, 31,
			38, 6, 46, 14, 54, 22, 62, 30, 37, 5, 45, 13, 53, 21, 61, 29,
			36, 4, 44, 12, 52, 20, 60, 28, 35, 3, 43, 11, 51, 19, 59, 27,
			34, 2, 42, 10, 50, 18, 58, 26, 33, 1, 41, 9, 49, 17, 57, 25 };

		/// <summary>Expansion of the 32-bit half to 48 bits.</summary>
		public static readonly int[] EP = {
			32, 1, 2, 3, 4, 5, 4, 5, 6, 7, 8, 9, 8, 9, 10, 11, 12, 13, 12, 13, 14, 15, 16, 17,
			16, 17, 18, 19, 20, 21, 20, 21, 22, 23, 24, 25, 24, 25, 26, 27, 28, 29, 28, 29, 30, 31, 32, 1 };

		/// <summary>The permutation P after the S-boxes.</summary>
		public static readonly int[] PB = {
			16, 7, 20, 21, 29, 12, 28, 17, 1, 15, 23, 26, 5, 18, 31, 10,
			2, 8, 24, 14, 32, 27, 3, 9, 19, 13, 30, 6, 22, 11, 4, 25 };

		/// <summary>Permuted choice 1: the 56 key bits, parity bits dropped.</summary>
		public static readonly int[] KP = {
			57, 49, 41, 33, 25, 17, 9, 1, 58, 50, 42, 34, 26, 18,
			10, 2, 59, 51, 43, 35, 27, 19, 11, 3, 60, 52, 44, 36,
			63, 55, 47, 39, 31, 23, 15, 7, 62, 54, 46, 38, 30, 22,
			14, 6, 61, 53, 45, 37, 29, 21, 13, 5, 28, 20, 12, 4 };

		/// <summary>Left rotations of C and D before each round.</summary>
		public static readonly int[] KSR = { 1, 1, 2, 2, 2, 2, 2, 2, 1, 2, 2, 2, 2, 2, 2, 1 };

		/// <summary>Permuted choice 2: the 48 bits of a round key from C and D.</summary>
		public static readonly int[] CP = {
			14, 17, 11, 24, 1, 5, 3, 28, 15, 6, 21, 10, 23, 19, 12, 4, 26, 8, 16, 7, 27, 20, 13, 2,
			41, 52, 31, 37, 47, 55, 30, 40, 51, 45, 33, 48, 44, 49, 39, 56, 34, 53, 46, 42, 50, 36, 29, 32 };

		/// <summary>S1 to S8, each row by row (row from the outer bits, column from the inner four).</summary>
		public static readonly int[][] SB = {
			new int[] { 14, 4, 13, 1, 2, 15, 11, 8, 3, 10, 6, 12, 5, 9, 0, 7, 0, 15, 7, 4, 14, 2, 13, 1, 10, 6, 12, 11, 9, 5, 3, 8,
				4, 1, 14, 8, 13, 6, 2, 11, 15, 12, 9, 7, 3, 10, 5, 0, 15, 12, 8, 2, 4, 9, 1, 7, 5, 11, 3, 14, 10, 0, 6, 13 },
			new int[] { 15, 1, 8, 14, 6, 11, 3, 4, 9, 7, 2, 13, 12, 0, 5, 10, 3, 13, 4, 7, 15, 2, 8, 14, 12, 0, 1, 10, 6, 9, 11, 5,
				0, 14, 7, 11, 10, 4, 13, 1, 5, 8, 12, 6, 9, 3, 2, 15, 13, 8, 10, 1, 3, 15, 4, 2, 11, 6, 7, 12, 0, 5, 14, 9 },
			new int[] { 10, 0, 9, 14, 6, 3, 15, 5, 1, 13, 12, 7, 11, 4, 2, 8, 13, 7, 0, 9, 3, 4, 6, 10, 2, 8, 5, 14, 12, 11, 15, 1,
				13, 6, 4, 9, 8, 15, 3, 0, 11, 1, 2, 12, 5, 10, 14, 7, 1, 10, 13, 0, 6, 9, 8, 7, 4, 15, 14, 3, 11, 5, 2, 12 },
			new int[] { 7, 13, 14, 3, 0, 6, 9, 10, 1, 2, 8, 5, 11, 12, 4, 15, 13, 8, 11, 5, 6, 15, 0, 3, 4, 7, 2, 12, 1, 10, 14, 9,
				10, 6, 9, 0, 12, 11, 7, 13, 15, 1, 3, 14, 5, 2, 8, 4, 3, 15, 0, 6, 10, 1, 13, 8, 9, 4, 5, 11, 12, 7, 2, 14 },
			new int[] { 2, 12, 4, 1, 7, 10, 11, 6, 8, 5, 3, 15, 13, 0, 14, 9, 14, 11, 2, 12, 4, 7, 13, 1, 5, 0, 15, 10, 3, 9, 8, 6,
				4, 2, 1, 11, 10, 13, 7, 8, 15, 9, 12, 5, 6, 3, 0, 14, 11, 8, 12, 7, 1, 14, 2, 13, 6, 15, 0, 9, 10, 4, 5, 3 },
			new int[] { 12, 1, 10, 15, 9, 2, 6, 8, 0, 13, 3, 4, 14, 7, 5, 11, 10, 15, 4, 2, 7, 12, 9, 5, 6, 1, 13, 14, 0, 11, 3, 8,
				9, 14, 15, 5, 2, 8, 12, 3, 7, 0, 4, 10, 1, 13, 11, 6, 4, 3, 2, 12, 9, 5, 15, 10, 11, 14, 1, 7, 6, 0, 8, 13 },
			new int[] { 4, 11, 2, 14, 15, 0, 8, 13, 3, 12, 9, 7, 5, 10, 6, 1, 13, 0, 11, 7, 4, 9, 1, 10, 14, 3, 5, 12, 2, 15, 8, 6,
				1, 4, 11, 13, 12, 3, 7, 14, 10, 15, 6, 8, 0, 5, 9, 2, 6, 11, 13, 8, 1, 4, 10, 7, 9, 5, 0, 15, 14, 2, 3, 12 },
			new int[] { 13, 2, 8, 4, 6, 15, 11, 1, 10, 9, 3, 14, 5, 0, 12, 7, 1, 15, 13, 8, 10, 3, 7, 4, 12, 5, 6, 11, 0, 14, 9, 2,
				7, 11, 4, 1, 9, 12, 14, 2, 0, 6, 10, 13, 15, 3, 5, 8, 2, 1, 14, 7, 4, 10, 8, 13, 15, 12, 9, 0, 3, 5, 6, 11 } };

		private static int bit(sbyte[] data, int pos)
		{
			return (data[(pos - 1) >> 3] >> (7 - ((pos - 1) & 7))) & 1;
		}

		/// <summary>Output bit i is input bit table[i]; the output has table.Length / 8 bytes.</summary>
		public static sbyte[] permute(sbyte[] input, int[] table)
		{
			sbyte[] output = new sbyte[table.Length / 8];
			for (int i = 0; i < table.Length; i++)
				if (bit(input, table[i]) != 0)
					output[i >> 3] |= (sbyte) (0x80 >> (i & 7));
			return output;
		}

		/// <summary>The eight S-boxes: 48 bits in (6 bytes), 32 bits out (4 bytes).</summary>
		public static sbyte[] substitute(sbyte[] input, int[][] boxes)
		{
			sbyte[] output = new sbyte[4];
			for (int box = 0; box < 8; box++)
			{
				int six = 0;
				for (int k = 1; k <= 6; k++)
					six = (six << 1) | bit(input, box * 6 + k);
				int row = ((six >> 4) & 2) | (six & 1);
				int col = (six >> 1) & 0xF;
				int value = boxes[box][row * 16 + col];
				output[box >> 1] |= (sbyte) ((box & 1) == 0 ? value << 4 : value);
			}
			return output;
		}

		/// <summary>The 16 round keys (6 bytes each) of an 8-byte DES key starting at offset.</summary>
		public static sbyte[][] subkeys(sbyte[] key, int offset, int[] pc1, int[] shifts, int[] pc2)
		{
			sbyte[] k = new sbyte[8];
			System.Array.Copy(key, offset, k, 0, 8);
			sbyte[] cd = permute(k, pc1);
			int c = 0, d = 0;
			for (int i = 1; i <= 28; i++)
			{
				c = (c << 1) | bit(cd, i);
				d = (d << 1) | bit(cd, i + 28);
			}
			sbyte[][] keys = new sbyte[16][];
			for (int round = 0; round < 16; round++)
			{
				for (int s = 0; s < shifts[round]; s++)
				{
					c = ((c << 1) | (c >> 27)) & 0xFFFFFFF;
					d = ((d << 1) | (d >> 27)) & 0xFFFFFFF;
				}
				sbyte[] joined = new sbyte[7];
				long both = ((long) c << 28) | (uint) d;
				for (int b = 0; b < 7; b++)
					joined[b] = (sbyte) (both >> (8 * (6 - b)));
				keys[round] = permute(joined, pc2);
			}
			return keys;
		}
	}
}
