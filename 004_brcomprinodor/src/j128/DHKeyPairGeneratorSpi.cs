using com.ms.vjsharp.cor;
using java.math;
using java.security;
using javax.crypto;
using javax.crypto.interfaces;
using javax.crypto.spec;
using java.security.spec;
namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the Diffie Hellman key pair generator spi.
    /// </summary>
    public class DHKeyPairGeneratorSpi : java.security.KeyPairGeneratorSpi {
        /// <summary>
        /// This is the size of p used when generateKeyPair runs before any initialize.
        /// </summary>
        private readonly int KEYSIZE = 1024;

        private readonly int PRIMESIZE = 1024;

        private readonly int CERTAINTY = 30;

        private bool initialized;

        private SecureRandom random;

        private DHParameterSpec dhParamSpec;

		/// <summary>
		/// Instance initializer
		/// </summary>
		public DHKeyPairGeneratorSpi() : base("DH") {
			License.checkJ128CryptoLibLicense();
			this.initialized = false;
		}
        /// <summary>
        /// Iniatilizes the key pair generator spi.
        /// </summary>
        /// <exception cref="java.security.InvalidAlgorithmParameterException">
        /// If the given parameter isn't a Diffie-Hellman parameter spec.
        /// </exception>
        [JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
        public override void initialize(java.security.spec.AlgorithmParameterSpec @params, SecureRandom random) {
            License.checkJ128CryptoLibLicense();
            if (!(@params is DHParameterSpec))
                throw new InvalidAlgorithmParameterException("Invalid DH parameter specification");
            this.dhParamSpec = (DHParameterSpec)@params;
            // random may be null here, in which case generateKeyPair supplies a new SecureRandom.
            this.random = random;
            this.initialized = true;
        }
        /// <summary>New domain parameters: a random prime p of keysize bits and generator 2.</summary>
        public override void initialize(int keysize, SecureRandom random) {
            License.checkJ128CryptoLibLicense();
            this.random = random ?? new SecureRandom();
            br.com.prinodor.math.BigInteger p = new br.com.prinodor.math.BigInteger(keysize, CERTAINTY, this.random);
            // g is fixed at 2 and no L is set, so generateKeyPair uses one bit fewer than p.
            this.dhParamSpec = new DHParameterSpec(p, br.com.prinodor.math.BigInteger.valueOf(2));
            this.initialized = true;
        }

        /// <summary>A private value x of l bits (or one bit fewer than p) and the public y = g^x mod p.</summary>
        public override java.security.KeyPair generateKeyPair() {
            if (!this.initialized)
                this.initialize(KEYSIZE, new SecureRandom());
            if (this.random == null)
                this.random = new SecureRandom();
            br.com.prinodor.math.BigInteger p = this.dhParamSpec.getP();
            br.com.prinodor.math.BigInteger g = this.dhParamSpec.getG();
            // Without L, x gets up to bitLength - 1 bits, for example 1023 bits for a 1024-bit p.
            int l = this.dhParamSpec.getL() > 0 ? this.dhParamSpec.getL() : p.bitLength() - 1;
            br.com.prinodor.math.BigInteger two = br.com.prinodor.math.BigInteger.valueOf(2);
            br.com.prinodor.math.BigInteger x;
            do {
                // The length is rounded up to whole bytes and the extra bits are shifted off. l =
                // 1023 gives 128 bytes and a shift of 1, while l = 160 gives 20 bytes and no
                // shift.
                sbyte[] bytes = new sbyte[(l + 7) / 8];
                this.random.nextBytes(bytes);
                x = new br.com.prinodor.math.BigInteger(1, bytes).shiftRight(bytes.Length * 8 - l);
            } while (x.compareTo(two) < 0 || x.compareTo(p.subtract(two)) > 0);
            br.com.prinodor.math.BigInteger y = g.modPow(x, p);
            return new java.security.KeyPair(new DHPublicKey(y, p, g), new DHPrivateKey(x, p, g));
        }
    }
}
