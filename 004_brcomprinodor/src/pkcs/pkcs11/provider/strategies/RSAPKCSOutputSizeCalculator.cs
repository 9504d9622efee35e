/*
 * Gives an upper bound on output length for block-wise PKCS#1 v1.5 RSA. It counts how many input
 * blocks the data fills and multiplies by the output block size.
 */
using br.com.prinodor.pkcs.pkcs11.provider.buffer;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    [JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/OutputSizeCalculator;")]
    public class RSAPKCSOutputSizeCalculator : OutputSizeCalculator
    {
        private readonly int inputSize;

        private readonly int outputSize;

        public RSAPKCSOutputSizeCalculator(int keySize, bool encrypt)
        {
            // With keySize 128, encryption reads 117-byte blocks and writes 128-byte blocks.
            // Decryption reads 128-byte blocks and bounds each output at 117 bytes.
            inputSize = ((!encrypt) ? keySize : (keySize - 11));
            outputSize = ((!encrypt) ? (keySize - 11) : keySize);
        }

        public virtual int getOutputSize(int totalInput, int inputLen, int totalOutput)
        {
            // Rounds up to whole blocks. For example, encrypting 200 bytes with keySize 128 gives
            // 200/117 = 1 with remainder 83, so 2 blocks and 256 output bytes. Decrypting 256
            // bytes gives 2 × 117 = 234.
            int num = inputLen / inputSize;
            if (inputLen % inputSize != 0)
            {
                num++;
            }
            return num * outputSize;
        }

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
