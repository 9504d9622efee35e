namespace br.com.prinodor.j128
{
	public partial class TripleDESCipherSpi
	{
		/// <summary>DES-EDE: 8-byte blocks and a 24-byte key (three DES keys), with the FIPS 46-3 tables.</summary>
		public TripleDESCipherSpi()
		{
			this.blockSize = 8;
			this.keySize = 24;
			IP = DESTables.IP;
			FP = DESTables.FP;
			EP = DESTables.EP;
			PB = DESTables.PB;
			KP = DESTables.KP;
			KSR = DESTables.KSR;
			CP = DESTables.CP;
			SB1 = DESTables.SB[0];
			SB2 = DESTables.SB[1];
			SB3 = DESTables.SB[2];
			SB4 = DESTables.SB[3];
			SB5 = DESTables.SB[4];
			SB6 = DESTables.SB[5];
			SB7 = DESTables.SB[6];
			SB8 = DESTables.SB[7];
		}

		private sbyte[] permutateBlock(sbyte[] input, int[] table)
		{
			return DESTables.permute(input, table);
		}

		private sbyte[] subBlock(sbyte[] input)
		{
			return DESTables.substitute(input, new int[][] { SB1, SB2, SB3, SB4, SB5, SB6, SB7, SB8 });
		}

		/// <summary>The round keys of each of the three DES keys in the 24-byte key.</summary>
		private void generateSubkeys()
		{
			this.enckeys = new sbyte[3][][];
			this.deckeys = new sbyte[3][][];
			for (int k = 0; k < 3; k++)
			{
				this.enckeys[k] = DESTables.subkeys(this.getKey(), 8 * k, KP, KSR, CP);
				this.deckeys[k] = new sbyte[16][];
				for (int round = 0; round < 16; round++)
					this.deckeys[k][round] = new sbyte[6];
			}
		}
	}
}
