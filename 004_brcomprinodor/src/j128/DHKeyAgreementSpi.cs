using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using javax.crypto;
using javax.crypto.spec;
using javax.crypto.interfaces;
using br.com.prinodor.math;
using System.Security;
using System.Security.Cryptography;
using java.security;
using java.security.spec;

namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the Diffie Hellman key agreement spi.
    /// </summary>
    public partial class DHKeyAgreementSpi : javax.crypto.KeyAgreementSpi
    {
        private javax.crypto.interfaces.DHPrivateKey dhPrivKey;

        private DHParameterSpec dhParamSpec;

        /// <summary>
        /// The peer's public value from the latest doPhase. Null means no phase has run since the
        /// last secret, and checkBase treats that as incomplete.
        /// </summary>
        private BigInteger @base;

        private bool initialized;

        public DHKeyAgreementSpi() {
            License.checkJ128CryptoLibLicense();
            this.initialized = false;
        }
        /// <summary>
        /// Initializes this key agreement with the given key and source of 
        /// randomness. 
        /// </summary>
        /// <exception cref="java.security.InvalidKeyException">
        /// If the given key is inappropriate for this key agreement.
        /// </exception>
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override void engineInit(Key key, SecureRandom random) {

            License.checkJ128CryptoLibLicense();
            DHParameterSpec @params = null;
            if (!(key is javax.crypto.interfaces.DHPrivateKey))
                throw new InvalidKeyException("Key isn't a Diffie-Hellman private key (DHPrivateKey)");
            // The parameters come from the private key itself, and the three-argument init then
            // checks their type.
            @params = ((javax.crypto.interfaces.DHPrivateKey)key).getParams();
            try {
                this.engineInit(key, @params, random);
            } catch (InvalidAlgorithmParameterException e) {

                // Parameter errors are rethrown as InvalidKeyException, the only exception this
                // overload declares.
                throw new InvalidKeyException(e.getMessage());
            }

        }
        /// <summary>
        /// Initializes this key agreement with the given key, set of algorithm 
        /// parameters, and source of randomness. 
        /// </summary>
        /// <exception cref="java.security.InvalidKeyException">
        /// If the given key is not a Diffie-Hellman private key.
        /// </exception>
        /// <exception cref="java.security.InvalidAlgorithmParameterException">
        /// If the given parameter isn't Diffie-Hellman parameter spec.
        /// </exception>
        [JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(Key key, java.security.spec.AlgorithmParameterSpec @params, SecureRandom random) {
            License.checkJ128CryptoLibLicense();
            if (!(key is javax.crypto.interfaces.DHPrivateKey))
                throw new InvalidKeyException(
                    "Key isn't a Diffie-Hellman private key (DHPrivateKey)");
            // p and g used later come from this spec, not from the key's own parameters. The
            // random argument is not kept.
            if (!(@params is DHParameterSpec))
                throw new InvalidAlgorithmParameterException(
                    "Invalid key parameters specification. It isn't a DHParameterSpec");
            this.dhPrivKey = (javax.crypto.interfaces.DHPrivateKey)key;
            this.dhParamSpec = (DHParameterSpec)@params;
            this.initialized = true;

        }
        /// <summary>
        /// Executes the next phase of this key agreement with the given 
        /// phase information. 
        /// </summary>
        /// <exception cref="java.security.InvalidKeyException">
        /// If the given key isn't a Diffie-Hellman public key.
        /// </exception>
        /// <exception cref="java.lang.IllegalStateException">
        /// if this key agreement hasn't been initialized.
        /// </exception>
        [JavaThrownExceptions("2;java/security/InvalidKeyException;java/lang/IllegalStateException;")]
        public override Key engineDoPhase(Key key, bool lastPhase) {
            BigInteger status = null;
            this.checkState();
            if (!(key is javax.crypto.interfaces.DHPublicKey))
                throw new InvalidKeyException("Key isn't a DHPublicKey");
            BigInteger peerY = ((javax.crypto.interfaces.DHPublicKey)key).getY();
            BigInteger p = this.dhParamSpec.getP();
            // The peer value must satisfy 1 < y < p - 1. For p = 23 only 2 to 21 pass, which
            // rejects 0, 1, p - 1 and anything at or above p.
            if (peerY == null || peerY.compareTo(BigInteger.ONE) <= 0
                    || peerY.compareTo(p.subtract(BigInteger.ONE)) >= 0)
                throw new InvalidKeyException("Diffie-Hellman public value is out of range");
            this.@base = peerY;
            // On an intermediate phase the result is passed on to the next party. On the last
            // phase nothing is returned and only base is kept.
            if (!lastPhase) {
                // Example: p = 23, peer y = 8, x = 6 gives 8^6 mod 23 = 13.
                status = this.@base.modPow(this.dhPrivKey.getX(),
                        this.dhParamSpec.getP());
                return new DHPublicKey(status, this.dhParamSpec.getP(),
                        this.dhParamSpec.getG());
            } else
                return null;
        }
        /// <summary>
        /// Generates the shared secret and returns it.
        /// </summary>
        /// <exception cref="java.lang.IllegalStateException">
        /// If the agreement isn't complete.
        /// </exception>
        [JavaThrownExceptions("2;java/lang/IllegalStateException;javax/crypto/ShortBufferException;")]
        public override int engineGenerateSecret(sbyte[] sharedSecret, int offset) {
            sbyte[] secret = null;
            secret = this.engineGenerateSecret();
            // The secret must fit between offset and the end of the buffer. A 128-byte secret at
            // offset 10 needs a buffer of at least 138 bytes.
            if (secret.Length > sharedSecret.Length - offset)
                throw new ShortBufferException(
                    "The destination buffer is smaller than the shareSecret's buffer length");
			java.lang.System.arraycopy(secret, 0, sharedSecret, offset, secret.Length);
			// base is cleared only after the copy, so a ShortBufferException above leaves it set
			// in this method.
			@base = null;
			return secret.Length;
        }
        /// <summary>
        /// Genereates and returns the shared secret key.
        /// </summary>
        /// <exception cref="java.lang.IllegalStateException">
        /// If the agreement isn't complete.
        /// </exception>
        [JavaThrownExceptions("3;java/lang/IllegalStateException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;")]
        public override SecretKey engineGenerateSecret(string algorithm) {
            sbyte[] secret = null;
            SecretKey key = null;
            secret = this.engineGenerateSecret();
            SecretKeySpec spec = new SecretKeySpec(secret, algorithm);
            // The secret key factory is obtained through CryptoFactory by algorithm name. Its spec
            // errors are reported as InvalidKeyException.
            SecretKeyFactory fac=(br.com.prinodor.jca.CryptoFactory.getFactory()).createSecretKeyFactory(algorithm);
			try {
				key=fac.generateSecret((KeySpec) spec);
			} catch (InvalidKeySpecException e) {
				throw new InvalidKeyException(e.getMessage());
			}
			// Clearing base means each new secret needs another doPhase.
			@base = null;
			return key;
        }
        /// <summary>
        /// Checks if the key agreement has been inicialized.
        /// </summary>
        /// <exception cref="java.lang.IllegalStateException">
        /// If the key agreement isn't initialized.
        /// </exception>
        [JavaThrownExceptions("1;java/lang/IllegalStateException;")]
        private void checkState() {
            // doPhase depends on this check, because it uses dhPrivKey and dhParamSpec, which only
            // init sets.
            if (!this.initialized)
                throw new java.lang.IllegalStateException(
                    "Diffie-Hellman Key Agreement not initialized. Call one of the init methods");
        }
        /// <summary>
        /// Checks if the key agreement has been completed.
        /// </summary>
        /// <exception cref="java.lang.IllegalStateException">
        /// If the key agreement hasn't been completed.
        /// </exception>
        [JavaThrownExceptions("1;java/lang/IllegalStateException;")]
        private void checkBase() {
            if (this.@base == null)
                throw new java.lang.IllegalStateException("The key agreement has not been completed yet.");
        }
    }
}
