/*
 * Runs Triple DES in encrypt-decrypt-encrypt form over 8-byte blocks. processBlock is one DES pass
 * with a 16-entry subkey schedule. encryptBlock chains schedules enckeys[0], deckeys[1] and
 * enckeys[2], and decryptBlock undoes this with deckeys[2], enckeys[1] and deckeys[0]. init must
 * run first: generateSubkeys fills enckeys, and invertSubkeys derives deckeys from it.
 */
namespace br.com.prinodor.j128
{
	using System;
	using global::com.ms.vjsharp.cor;
	
	public partial class TripleDESCipherSpi:BlockCipherSpi
	{
        /// <summary>
        /// Indexed [key][round][byte]: three keys, 16 rounds and 6-byte subkeys.
        /// </summary>
        private sbyte[][][] enckeys;
        private sbyte[][][] deckeys;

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
        [JavaFlags(4)]
		public override sbyte[] encryptBlock(sbyte[] input)
		{
                TripleDESCipherSpi slf = this;
		
		    return slf.processBlock(
                                 slf.processBlock(
                                               slf.processBlock(
                                                             input, enckeys[0]), 
                                                             		deckeys[1]), enckeys[2]);
		}
		
		[JavaFlags(4)]
		public override sbyte[] decryptBlock(sbyte[] input)
		{
                TripleDESCipherSpi slf = this;
                return slf.processBlock(
					                 slf.processBlock(
			                                   slf.processBlock(
	                                                     input, deckeys[2]), 
	                                                     		enckeys[1]), deckeys[0]);
		}
		
		private sbyte[] processBlock(sbyte[] input, sbyte[][] subkeys)
		{
			TripleDESCipherSpi slf = this;
			sbyte[] left, right;
			sbyte[] tmp;
			sbyte[] ret;
			int i;
			int j;
			
			// After the initial permutation the block splits into 4-byte left and right halves.
			ret = permutateBlock(input, IP);
			
			left = new sbyte[4];
			right = new sbyte[4];
			
			for (i = 0; i < 4; i++)
			{
				left[i] = ret[i];
				right[i] = ret[i + 4];
			}
			
			for (i = 0; i < 16; i++)
			{
				// Feistel round: the new right is left XOR f(right, subkey), and the new left is
				// the old right.
				tmp = slf.f(right, subkeys[i]);
				
				for (j = 0; j < 4; j++)
					tmp[j] = (sbyte) (tmp[j] ^ left[j]);
				
				System.Array.Copy((System.Array) right, 0, (System.Array) left, 0, 4);
				System.Array.Copy((System.Array) tmp, 0, (System.Array) right, 0, 4);
			}
			
			// The halves are written back swapped, undoing the exchange done by the last round,
			// before the final permutation.
			for (j = 0; j < 4; j++)
			{
				ret[j] = right[j];
				ret[j + 4] = left[j];
			}
			return permutateBlock(ret, FP);
		}
		
		[JavaFlags(4)]
		public override void  init()
		{
			TripleDESCipherSpi slf = this;
			License.checkJ128CryptoLibLicense();
			
			slf.generateSubkeys();
			slf.invertSubkeys();
		}
		
		private sbyte[] f(sbyte[] r, sbyte[] k)
		{
			TripleDESCipherSpi slf = this;
			
			sbyte[] ret;
			int i;
			
			ret = new sbyte[6];
			
			// Expands the 4-byte half with EP to match the 6-byte subkey, mixes in the key, then
			// substitutes with subBlock and permutes with PB.
			ret = permutateBlock(r, EP);
			
			for (i = 0; i < 6; i++)
				ret[i] = (sbyte) (ret[i] ^ k[i]);
			
			return permutateBlock(slf.subBlock(ret), PB);
		}
		
		private void  invertSubkeys()
		{
			
			// Decryption uses the same rounds in reverse order: deckeys[k][i] is enckeys[k][15 -
			// i]. The subkeys are copied into existing arrays, so deckeys must already be
			// allocated.
			for (int i = 0; i < 16; i++)
			{
				System.Array.Copy((System.Array) enckeys[0][15 - i], 0, (System.Array) deckeys[0][i], 
				                  0, 6);
				System.Array.Copy((System.Array) enckeys[1][15 - i], 0, (System.Array) deckeys[1][i], 
				                  0, 6);
				System.Array.Copy((System.Array) enckeys[2][15 - i], 0, (System.Array) deckeys[2][i], 
				                  0, 6);
			}
		}
	}
}
