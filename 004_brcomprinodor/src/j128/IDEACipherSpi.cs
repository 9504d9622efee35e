/*
 * An IDEA block cipher over 8-byte blocks with a 16-byte key, holding 52 16-bit subkeys each for
 * encryption and decryption. init fills enckeys through generateSubkeys and then derives deckeys
 * from them. Both block operations go through the same processBlock and differ only in the subkey
 * table they pass. Encryption and decryption therefore require init to have run after the key is
 * set.
 */
namespace br.com.prinodor.j128 {
    
    
    public partial class IDEACipherSpi : BlockCipherSpi {
        
        private int[] enckeys;
        
        private int[] deckeys;

        public IDEACipherSpi() {
            this.enckeys = new int[52];
            this.deckeys = new int[52];
            this.blockSize = 8;
            this.keySize = 16;
            License.checkJ128CryptoLibLicense();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] encryptBlock(sbyte[] input) {
            return this.processBlock(input, enckeys);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] decryptBlock(sbyte[] input) {
            return this.processBlock(input, deckeys);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  init() {
            License.checkJ128CryptoLibLicense();
            this.generateSubkeys();
            this.invertSubkeys();
        }
        
        /// <summary>
        /// Builds the decryption subkeys in reverse round order. The first and fourth subkeys of a
        /// group are multiplicative inverses mod 65537, the second and third are additive inverses
        /// mod 65536, and the last two are copied unchanged.
        /// </summary>
        private void  invertSubkeys() {
            this.generateSubkeys();
            int[] tmpIDEA_PKEYS = ((int[])(this.enckeys.Clone()));
            for (int i = 0; (i < 8); i++) {
                // Traced for i = 1: deckeys[6] = mulInv(enc[42]), deckeys[7] = addInv(enc[44]),
                // deckeys[8] = addInv(enc[43]), deckeys[9] = mulInv(enc[45]), deckeys[10] =
                // enc[40], deckeys[11] = enc[41].
                deckeys[(6 * i)] = this.mulInv(tmpIDEA_PKEYS[(48 - (6 * i))]);
                // Only the first group, which is taken from the last encryption group, keeps the
                // two additive subkeys in their original order; all the inner groups swap them.
                if ((i == 0)) {
                    deckeys[((6 * i) + 1)] = this.addInv(tmpIDEA_PKEYS[(49 - (6 * i))]);
                    deckeys[((6 * i) + 2)] = this.addInv(tmpIDEA_PKEYS[(50 - (6 * i))]);
                }
                else {
                    deckeys[((6 * i) + 1)] = this.addInv(tmpIDEA_PKEYS[(50 - (6 * i))]);
                    deckeys[((6 * i) + 2)] = this.addInv(tmpIDEA_PKEYS[(49 - (6 * i))]);
                }
                deckeys[((6 * i) + 3)] = this.mulInv(tmpIDEA_PKEYS[(51 - (6 * i))]);
                deckeys[((6 * i) + 4)] = tmpIDEA_PKEYS[(46 - (6 * i))];
                deckeys[((6 * i) + 5)] = tmpIDEA_PKEYS[(47 - (6 * i))];
            }
            // The last four decryption subkeys come from the first four encryption subkeys, again
            // with no swap.
            deckeys[48] = this.mulInv(tmpIDEA_PKEYS[0]);
            deckeys[49] = this.addInv(tmpIDEA_PKEYS[1]);
            deckeys[50] = this.addInv(tmpIDEA_PKEYS[2]);
            deckeys[51] = this.mulInv(tmpIDEA_PKEYS[3]);
        }
        
        private int addInv(int num) {
            // Masking maps 0 to 0; for example, addInv(1) gives 65535.
            return ((65536 - num) & 65535);
        }
        
        /// <summary>
        /// An extended Euclid inverse modulo 65537 in which 0 and 1 map to themselves. For example,
        /// for 2: 65537 = 32768·2 + 1 sets t1 = -32768; the next remainder is 0, and adding 65537
        /// returns 32769, since 2·32769 = 65538 ≡ 1.
        /// </summary>
        private int mulInv(int num) {
            int y = 65537;
            int x = num;
            int t0 = 0;
            int t1 = 1;
            if ((x <= 1)) {
                return x;
            }
            else {
                while (true) {
                    int r = (y % x);
                    int q = (y / x);
                    if ((r == 0)) {
                        if ((t1 < 0)) {
                            t1 = (t1 + 65537);
                        }
                        return (t1 & 65535);
                    }
                    y = x;
                    x = r;
                    int tmp = t1;
                    t1 = (t0 - (q * t1));
                    t0 = tmp;
                }
            }
        }
    }
}
