/*
 * Generates Diffie-Hellman domain parameters. It finds a random probable prime p of the configured
 * bit length and fixes the generator g at 2. p, g and the exponent size are packed into a
 * DHParameterSpec and returned as "DH" AlgorithmParameters from the J128 provider. The engineInit
 * overloads only set primeSize, exponentSize and random, which engineGenerateParameters reads
 * later. Without engineInit, the constructor defaults apply and random is left null.
 */
namespace br.com.prinodor.j128 {
    
    
    public class DHParameterGeneratorSpi : java.security.AlgorithmParameterGeneratorSpi {
        
        /// <summary>
        /// Passed as the certainty argument of the prime-generating BigInteger constructor.
        /// </summary>
        private readonly int CERTAINTY;
        
        private int primeSize;
        
        private int exponentSize;
        
        private java.security.SecureRandom random;
        
        /// <summary>
        /// The defaults give a 1024-bit prime and a 1016-bit exponent size.
        /// </summary>
        public DHParameterGeneratorSpi() {
            CERTAINTY = 30;
            primeSize = 1024;
            exponentSize = 1016;
            License.checkJ128CryptoLibLicense();
        }
        
        public override void engineInit(int size, java.security.SecureRandom random) {
            // Sizes below 8 are raised to 8; for example, a size of 4 generates an 8-bit prime.
            primeSize = (size > 8 ? size : 8);
            License.checkJ128CryptoLibLicense();
            // With only a size given, the exponent size is 0, and that 0 is passed unchanged into
            // the DHParameterSpec.
            exponentSize = 0;
            this.random = random;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(java.security.spec.AlgorithmParameterSpec genParamSpec, java.security.SecureRandom random) {
            int tmpPrimeSize = 0;
            int tmpExecutorSize = 0;
            License.checkJ128CryptoLibLicense();
            if (!(genParamSpec is javax.crypto.spec.DHGenParameterSpec)) {
                throw new java.security.InvalidAlgorithmParameterException(("Invalid DH parameter " +
                        "generator specidicaion"));
            }
            tmpPrimeSize = ((javax.crypto.spec.DHGenParameterSpec)(genParamSpec)).getPrimeSize();
            tmpExecutorSize = ((javax.crypto.spec.DHGenParameterSpec)(genParamSpec)).getExponentSize();
            // The checks require 0 < exponent size < prime size. For example, a prime size of 512
            // accepts exponent sizes from 1 to 511.
            if (tmpPrimeSize <= 0) {
                throw new java.security.InvalidAlgorithmParameterException("Prime p has to be larger than 0(zero)");
            }
            if (tmpExecutorSize <= 0) {
                throw new java.security.InvalidAlgorithmParameterException("The exponent\'s size has to be larger than 0(zero)");
            }
            if (tmpExecutorSize >= tmpPrimeSize) {
                throw new java.security.InvalidAlgorithmParameterException("The exponent\'s size has to be smaller than prime p\'s siz" +
                        "e");
            }
            this.primeSize = tmpPrimeSize;
            this.exponentSize = tmpExecutorSize;
            this.random = random;
        }
        
        public override java.security.AlgorithmParameters engineGenerateParameters() {
            javax.crypto.spec.DHParameterSpec dhParamSpec = null;
            java.security.AlgorithmParameters algoParams = null;
            br.com.prinodor.math.BigInteger p = null;
            br.com.prinodor.math.BigInteger g = null;
            bool flag = false;
            do {
                flag = false;
                // The candidate is drawn again until its bit length reaches primeSize, so a
                // shorter result is never kept.
                p = new br.com.prinodor.math.BigInteger(primeSize, CERTAINTY, random);
                if ((p.bitLength() < primeSize)) {
                    flag = true;
                }
            }
            while (flag);
            g = br.com.prinodor.math.BigInteger.valueOf(2L);
            // The spec carries p, g and the exponent size as its third argument.
            dhParamSpec = new javax.crypto.spec.DHParameterSpec(p, g, exponentSize);
            try {
                // Any failure to build or initialise the parameter object is raised as an
                // unchecked RuntimeException, so callers see no checked exception from this
                // method.
                algoParams = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters("DH", "J128");
                algoParams.init(dhParamSpec);
            } catch (java.security.NoSuchAlgorithmException e) {
                throw new java.lang.RuntimeException(("Algorithm\'s implementation not found. "+e.getMessage()));
            } catch (java.security.NoSuchProviderException e) {
                throw new java.lang.RuntimeException(("Provider not found: "+e.getMessage()));
            } catch (java.security.spec.InvalidParameterSpecException e) {
                throw new java.lang.RuntimeException("Invalid DH paramenter specification. ");
            }
            return algoParams;
        }
    }
}
