/*
 * Keeps a fixed-size array of boolean flags and maps it to and from BIT STRING content, with flag
 * 0 taken from the most significant bit of the first byte.
 */
namespace br.com.prinodor.asn1
{
	using java.lang;
	
	/// <summary> Util para a definicao de KeyUsage na RFC 2459</summary>
	public partial class FlagBitString:ASN1AbstractBitString
	{
		private bool[] flags;
		public FlagBitString(int size)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
            this.flags = new bool[size];
			for (int i = 0; i < size; i++)
				flags[i] = false;
		}
		
		public override int getBitCount()
		{
			// Counts up to the last set flag: for flags true, false, true, false, false the
			// trailing run is 2, so the result is 3; all false gives 0.
			int startPos = 0;
			for (int i = flags.Length - 1; i >= 0; i--)
			{
				if (flags[i])
				{
					break;
				}
				startPos++;
			}
			return flags.Length - startPos;
		}
		
		public override void  decodeBitStringContent(int numBytes, int unusedBits, Decoder decoder)
		{
			int flagsDecoded = 0;
			int usedBits = 0;
			if (numBytes > 0)
			{
				sbyte[] bits = new sbyte[numBytes];
				// With unusedBits above 0 the last byte is partial. For 2 bytes with 5 unused, the
				// first byte gives 8 flags and bits 7 to 5 of the second give 3 more, 11 in all.
				usedBits = numBytes - ((unusedBits > 0)?1:0);
				decoder.decodeByteArray(bits, 0, bits.Length);
				for (int i = 0; i < usedBits; i++)
				{
					long cur = bits[i];
					for (int off = 7; off >= 0; off--)
					{
						long res = (cur >> off) & 0x01;
						storeDecodedFlag(flagsDecoded, (res > 0), decoder);
						flagsDecoded++;
					}
				}
				if (unusedBits > 0)
				{
					long cur = bits[bits.Length - 1];
					for (int off = 7; off >= unusedBits; off--)
					{
						long res = (cur >> off) & (long) 0x01;
						storeDecodedFlag(flagsDecoded, (res > 0), decoder);
						flagsDecoded++;
					}
				}
			}
			for (; flagsDecoded < flags.Length; flagsDecoded++)
				flags[flagsDecoded] = false;
		}
		
		private void  storeDecodedFlag(int index, bool value_Renamed, Decoder decoder)
		{
			// Decoded bits beyond the array size are ignored when clear, but a set bit there makes
			// decoding fail.
			if (index < flags.Length)
				flags[index] = value_Renamed;
			else if (value_Renamed)
				throw new DecodingException("Flag fora do limite: " + index, decoder.getPosition());
		}
		
		public override bool isFlagEnabled(int num)
		{
			return flags[num];
		}
		
		public override void  setFlag(int num, bool value_Renamed)
		{
			this.flags[num] = value_Renamed;
		}
		
		public override void  toString(string tab, StringBuffer sb)
		{
			sb.append("[ flags (bit string) :\n");
			for (int i = 0; i < flags.Length; i++)
				sb.append(tab + "  (" + i + ") : " + flags[i] + "\n");
			sb.append(tab + "]");
		}
		
		public override bool[] getBooleanArray()
		{
			return (bool[]) flags.Clone();
		}
	}
}
