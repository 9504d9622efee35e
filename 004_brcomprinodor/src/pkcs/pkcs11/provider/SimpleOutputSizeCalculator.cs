/*
 * Computes how many output bytes are still due for a block operation: the input not yet matched by
 * output, rounded up to whole blocks when padding is on.
 */
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
    public class SimpleOutputSizeCalculator : OutputSizeCalculator
    {
        public SimpleOutputSizeCalculator(int blockSize, bool padding)
        {
            this.blockSize = blockSize;
            this.padding = padding;
        }

        public virtual int getOutputSize(int totalInputSize, int inputSize, int totalOutputSize)
        {
            // Pending bytes are the total input minus the output already produced.
            int num = totalInputSize - totalOutputSize;
            int result;
            if (!this.padding)
            {
                result = num;
            }
            else
            {
                // With padding, the remainder is rounded up to the next block, and an aligned
                // amount gets one full extra block. With blockSize 8, 13 pending bytes give 13 % 8
                // = 5, plus 3, so 16; 16 pending bytes give 24.
                int num2 = num % this.blockSize;
                if (num2 == 0)
                {
                    result = num + this.blockSize;
                }
                else
                {
                    int num3 = this.blockSize - num2;
                    result = num + num3;
                }
            }
            return result;
        }
        
        private bool padding;
        private int blockSize;
    }
}
