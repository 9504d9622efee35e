/*
 * IDEA block encryption on 16-bit words. generateSubkeys fills enckeys from the key, and
 * processBlock runs a block through eight rounds of six keys and a four-key output step, using mul
 * for products modulo 65537. processBlock takes its key array as a parameter, so the same routine
 * runs with whichever 52-key schedule is passed in.
 */
namespace br.com.prinodor.j128 {
    public partial class IDEACipherSpi {
        /// <summary>
        /// The 52 encryption subkeys: the 128-bit key as eight 16-bit words, then the key rotated
        /// left by 25 bits for each next eight.
        /// </summary>
        private void generateSubkeys() {
            sbyte[] key = this.getKey();
            for (int i = 0; i < 8; i++)
                enckeys[i] = ((key[2 * i] & 0xFF) << 8) | (key[2 * i + 1] & 0xFF);
            for (int i = 8; i < 52; i++) {
                int block = i & ~7;
                int j = i & 7;
                // Word j of a block is built from words j+1 and j+2 of the previous eight, shifted
                // left 9 and right 7. Since 9 + 16 = 25, this is the whole 128 bits rotated left
                // by 25, with (j+1)&7 and (j+2)&7 wrapping inside that block.
                enckeys[i] = ((enckeys[block - 8 + ((j + 1) & 7)] << 9) | (enckeys[block - 8 + ((j + 2) & 7)] >> 7)) & 0xFFFF;
            }
        }

        /// <summary>Multiplication modulo 2^16 + 1, where 0 stands for 2^16.</summary>
        private static int mul(int a, int b) {
            long x = a == 0 ? 65536 : a;
            long y = b == 0 ? 65536 : b;
            // Operands up to 65536 need a long, since 65536 * 65536 overflows an int. For example,
            // mul(0, 0) is 65536 * 65536 mod 65537 = 1.
            long r = (x * y) % 65537;
            return r == 65536 ? 0 : (int) r;
        }

        /// <summary>Eight rounds and the output transformation of IDEA on one 8-byte block.</summary>
        private sbyte[] processBlock(sbyte[] input, int[] keys) {
            int x1 = ((input[0] & 0xFF) << 8) | (input[1] & 0xFF);
            int x2 = ((input[2] & 0xFF) << 8) | (input[3] & 0xFF);
            int x3 = ((input[4] & 0xFF) << 8) | (input[5] & 0xFF);
            int x4 = ((input[6] & 0xFF) << 8) | (input[7] & 0xFF);
            for (int round = 0; round < 8; round++) {
                int k = 6 * round;
                int a = mul(x1, keys[k]);
                int b = (x2 + keys[k + 1]) & 0xFFFF;
                int c = (x3 + keys[k + 2]) & 0xFFFF;
                int d = mul(x4, keys[k + 3]);
                int e = mul(a ^ c, keys[k + 4]);
                int f = mul((e + (b ^ d)) & 0xFFFF, keys[k + 5]);
                e = (e + f) & 0xFFFF;
                x1 = a ^ f;
                x4 = d ^ e;
                // The middle words cross over: x2 takes c's result and x3 takes b's.
                x2 = c ^ f;
                x3 = b ^ e;
            }
            int y1 = mul(x1, keys[48]);
            // y2 reads x3 and y3 reads x2, which undoes the crossover of the last round.
            int y2 = (x3 + keys[49]) & 0xFFFF;
            int y3 = (x2 + keys[50]) & 0xFFFF;
            int y4 = mul(x4, keys[51]);
            return new sbyte[] { (sbyte) (y1 >> 8), (sbyte) y1, (sbyte) (y2 >> 8), (sbyte) y2, (sbyte) (y3 >> 8), (sbyte) y3, (sbyte) (y4 >> 8), (sbyte) y4 };
        }
    }
}
