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
            this.random = random;
            this.initialized = true;
        }
    }
}
