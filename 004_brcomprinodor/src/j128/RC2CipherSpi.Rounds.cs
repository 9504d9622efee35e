namespace br.com.prinodor.j128
{
    public partial class RC2CipherSpi
    {
        /// <summary>Rotation amounts of the four words in a mixing round (RFC 2268).</summary>
        private static readonly int[] ROTATIONS = { 1, 2, 3, 5 };

        /// <summary>Expanded key word i, little-endian from the expanded key bytes.</summary>
        private int keyWord(int i)
        {
            return (expKey[2 * i] & 0xFF) | ((expKey[2 * i + 1] & 0xFF) << 8);
        }

        private static int word(sbyte[] data, int i)
        {
            return (data[2 * i] & 0xFF) | ((data[2 * i + 1] & 0xFF) << 8);
        }

        private static void setWord(sbyte[] data, int i, int value)
        {
            data[2 * i] = (sbyte) value;
            data[2 * i + 1] = (sbyte) (value >> 8);
        }

        /// <summary>One MIX round: R[i] += K[j++] + (R[i-1] &amp; R[i-2]) + (~R[i-1] &amp; R[i-3]), then rotated left.</summary>
        private int mixRound(sbyte[] data, int j)
        {
            for (int i = 0; i < 4; i++)
            {
                int r1 = word(data, (i + 3) & 3), r2 = word(data, (i + 2) & 3), r3 = word(data, (i + 1) & 3);
                int r = (word(data, i) + keyWord(j++) + (r1 & r2) + (~r1 & r3)) & 0xFFFF;
                setWord(data, i, ((r << ROTATIONS[i]) | (r >> (16 - ROTATIONS[i]))) & 0xFFFF);
            }
            return j;
        }

        /// <summary>The inverse of mixRound, words in reverse order and key words counted down.</summary>
        private int rmixRound(sbyte[] data, int j)
        {
            for (int i = 3; i >= 0; i--)
            {
                int r = word(data, i);
                r = ((r >> ROTATIONS[i]) | (r << (16 - ROTATIONS[i]))) & 0xFFFF;
                int r1 = word(data, (i + 3) & 3), r2 = word(data, (i + 2) & 3), r3 = word(data, (i + 1) & 3);
                setWord(data, i, (r - keyWord(j--) - (r1 & r2) - (~r1 & r3)) & 0xFFFF);
            }
            return j;
        }

        /// <summary>One MASH round: R[i] += K[R[i-1] &amp; 63].</summary>
        private void mashRound(sbyte[] data)
        {
            for (int i = 0; i < 4; i++)
                setWord(data, i, (word(data, i) + keyWord(word(data, (i + 3) & 3) & 63)) & 0xFFFF);
        }

        private void rmashRound(sbyte[] data)
        {
            for (int i = 3; i >= 0; i--)
                setWord(data, i, (word(data, i) - keyWord(word(data, (i + 3) & 3) & 63)) & 0xFFFF);
        }
    }
}
