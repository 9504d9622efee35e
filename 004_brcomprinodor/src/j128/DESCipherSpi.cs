using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using System.Security;
using System.Security.Cryptography;
namespace br.com.prinodor.j128 {
    public partial class DESCipherSpi : BlockCipherSpi {
        private sbyte[][] enckeys;
        private sbyte[][] deckeys;
        private int[] IP;

        private int[] KP;

        private int[] KSR;

        private int[] CP;

        private int[] EP;

        private int[] PB;

        private int[] FP;

        private int[] SB1;

        private int[] SB2;
        private int[] SB3;
        private int[] SB4;
        private int[] SB5;
        private int[] SB6;
        private int[] SB7;
        private int[] SB8;

        /// <summary>
        /// Encrypt a block of input and return the result
        /// </summary>
        [JavaFlags(0x4)]
        public override sbyte[] encryptBlock(sbyte[] input) {
            return this.processBlock(input, this.enckeys);
        }
        /// <summary>
        /// Decrypt a block of input and return the result
        /// </summary>
        [JavaFlags(0x4)]
        public override sbyte[] decryptBlock(sbyte[] input) {
            return this.processBlock(input, this.deckeys);
        }
        /// <summary>
        /// Core processing of DES blocks
        /// <P>
        /// applies the initial permutation IP, runs the 16 rounds with the given
        /// subkeys and applies the final permutation FP
        /// </P>
        /// </summary>
        private sbyte[] processBlock(sbyte[] input, sbyte[][] subkeys) {
            // permutateBlock with IP must yield at least 8 bytes, because the loop below reads
            // indexes 0 to 7 as a left half and a right half.
            sbyte[] bits7To37 = this.permutateBlock(input, IP);
            sbyte[] left = new sbyte[4];
            sbyte[] right = new sbyte[4];
            for (int i = 0; i < 4; i++) {
                left[i] = bits7To37[i];
                right[i] = bits7To37[i + 4];
            }
            // Each round sets new right = left XOR f(right, subkey) and new left = old right.
            // Sixteen rounds use subkeys[0] to subkeys[15].
            for (int round = 0; round < 16; round++) {
                sbyte[] rndResult = this.f(right, subkeys[round]);
                for (int i = 0; i < 4; i++)
                    rndResult[i] = (sbyte) (rndResult[i] ^ left[i]);
                // Right is copied into left before right is overwritten. Swapping these two copies
                // would lose the old right half.
                java.lang.System.arraycopy(right, 0, left, 0, 4);
                java.lang.System.arraycopy(rndResult, 0, right, 0, 4);
            }
            // The halves go back swapped, right first. This undoes the last round's exchange, so
            // the same routine decrypts when given the reversed subkeys.
            for (int i = 0; i < 4; i++) {
                bits7To37[i] = right[i];
                bits7To37[i + 4] = left[i];
            }
            return this.permutateBlock(bits7To37, FP);
        }
        /// <summary>
        /// <P>
        /// 
        /// implement the  2 methods generate subkeys and invert subkeys 
        /// </P>
        /// </summary>
        /// 
        [JavaFlags(0x4)]
        public override void init() {
            // generateSubkeys must run first, because invertSubkeys only reads enckeys.
            this.generateSubkeys();
            this.invertSubkeys();
        }
        /// <summary>
        /// <P>
        /// implement the  2 methods permutate block  and sub block
        /// </P>
        /// </summary>
        private sbyte[] f(sbyte[] r, sbyte[] k) {
            // EP must give at least 6 bytes to match the 6-byte subkey. That result is substituted
            // and then permuted with PB.
            sbyte[] bits1To6 = this.permutateBlock(r, EP);
            for (int i = 0; i < 6; i++)
                bits1To6[i] = (sbyte) (bits1To6[i] ^ k[i]);
            return this.permutateBlock(this.subBlock(bits1To6), PB);
        }
        /// <summary>
        /// <P>
        /// 
        /// builds the decryption subkeys from the encryption subkeys in reverse order
        /// </P>
        /// </summary>
        /// 
        private void invertSubkeys() {
            // Decryption subkey i is encryption subkey 15 - i, for example deckeys[0] =
            // enckeys[15]. Each deckeys entry must already hold at least 6 bytes.
            for (int round = 0; round < 16; round++)
                java.lang.System.arraycopy(this.enckeys[15 - round], 0, this.deckeys[round], 0, 6);
        }
    }
}
