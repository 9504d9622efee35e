using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using javax.crypto;
namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the DES key generator spi.
    /// </summary>
    public partial class DESKeyGeneratorSpi : javax.crypto.KeyGeneratorSpi {
        private java.security.SecureRandom random;

        private int keySize;

        public DESKeyGeneratorSpi() {
            this.random = null;
            // The constructor checks the license before setting anything else. The default of 64
            // bits gives an 8-byte key.
            License.checkJ128CryptoLibLicense();
            this.keySize = 64;
        }
        /// <summary>
        /// Initializes this key generator with the specified random source.
        /// </summary>
        /// <parameter name="random">
        /// The secure random to be used by the initialize method
        /// </parameter>
        [JavaFlags(0x4)]
        public override void engineInit(java.security.SecureRandom random)
        {
            License.checkJ128CryptoLibLicense();
            if (random != null)
                this.random = random;
            else
                random = new java.security.SecureRandom();
            // This resets keySize to 64 even after an earlier keysize init.
            this.keySize = 64;
        }
        /// <summary>
        /// target method to initialize the key generator spi with an algorithm 
        /// parameter spec
        /// </summary>
        /// <parameter name="params">
        /// AlgorithmParameterSpec sent for initializing
        /// </parameter>
        /// <parameter name="random">
        /// SecureRandom is initalized to the method
        /// </parameter>
        /// <exception cref="java.security.InvalidAlgorithmParameterException">
        /// always, AlgorithmParameterSpec is not supported
        /// </exception>
        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random) {
            throw new java.security.InvalidAlgorithmParameterException("AlgorithmParameterSpec is not supported");
        }
        /// <summary>
        /// Target method to initialize the key generator spi with the key 
        /// size and a SecureRandom 
        /// </summary>
        /// <parameter name="keysize">
        /// integer size of the key being sent for initializing
        /// </parameter>
        /// <parameter name="random">
        /// SecureRandom is initalized to the method
        /// </parameter>
        /// <exception cref="java.security.InvalidParameterException">
        /// InvalidParameterException when the key size is less than 40 bits
        /// </exception>
        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;java/security/InvalidParameterException;")]
        public override void engineInit(int keysize, java.security.SecureRandom random) {
            if (random != null)
                this.random = random;
            else
                random = new java.security.SecureRandom();
            // The random source is replaced before this check, so a rejected keysize still keeps
            // the new random. Only a lower bound is enforced, and 40 bits matches the 5-byte
            // minimum in DESSecretKey.
            if (keysize < 40)
                throw new java.security.InvalidParameterException("small key length - less than 40 bits");
            this.keySize = keysize;
        }
        /// <summary>
        /// Generates a DES key
        /// </summary>
        [JavaFlags(0x4)]
        public override javax.crypto.SecretKey engineGenerateKey() {
            // Bits are rounded up to whole bytes: 64 gives 8, 56 gives 7, 41 gives 6.
            sbyte[] keyBytes = new sbyte[keySize % 8 != 0 ? keySize / 8 + 1 : keySize / 8];
            // The random source is created lazily when no init has supplied one.
            if (random == null)
                random = new java.security.SecureRandom();
            random.nextBytes(keyBytes);
            // Parity is fixed after the random fill. Fixing it earlier would have the fill
            // overwrite it.
            fixParityBits(keyBytes);
            try {
                return new DESSecretKey(keyBytes);
            } catch (java.security.InvalidKeyException) {
                // keySize is at least 40 here, so keyBytes holds at least 5 bytes and passes the
                // constructor's null and length checks.
                return null;
            }
        }
    }
}
