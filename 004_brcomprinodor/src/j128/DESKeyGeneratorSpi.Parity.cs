namespace br.com.prinodor.j128
{
	public partial class DESKeyGeneratorSpi
	{
		/// <summary>Sets the low bit of each key byte so that every byte has odd parity, as DES keys must.</summary>
		private static void fixParityBits(sbyte[] key)
		{
			for (int i = 0; i < key.Length; i++)
			{
				int b = key[i] & 0xFE;
				int ones = 0;
				for (int bit = 1; bit < 8; bit++)
					ones += (b >> bit) & 1;
				key[i] = (sbyte) (b | ((ones & 1) == 0 ? 1 : 0));
			}
		}
	}
}
