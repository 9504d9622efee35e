/*
 * Converts Diffie-Hellman keys between key objects and key specifications. Public keys come from a
 * DHPublicKeySpec (y, p, g) or an X509EncodedKeySpec. Private keys come from a DHPrivateKeySpec
 * (x, p, g) or a PKCS8EncodedKeySpec. engineGetKeySpec goes the other way, and engineTranslateKey
 * rebuilds any DH key as the concrete DHPublicKey or DHPrivateKey class. An InvalidKeyException
 * thrown by a key constructor is rethrown as the exception type the factory method declares, with
 * the original message appended.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using javax.crypto.interfaces;
using javax.crypto.spec;
using java.security;
using java.security.spec;
namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the Diffie Hellman key factory spi.
    /// </summary>
    public class DHKeyFactorySpi : java.security.KeyFactorySpi {
        public DHKeyFactorySpi() {
            // The license check runs at construction, and engineGeneratePublic,
            // engineGeneratePrivate and engineGetKeySpec repeat it, so those calls are checked
            // individually, not just creation.
            License.checkJ128CryptoLibLicense();
        }
        /// <summary>
        /// Generates a public key from the given key specification. Only for 
        /// Diffie-Hellman keys.
        /// </summary>
        /// <exception cref="java.security.spec.InvalidKeySpecException">
        /// If the key specification isn't for Diffie-Hellman keys.
        /// </exception>
        [JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override PublicKey engineGeneratePublic(KeySpec keySpec) {
            License.checkJ128CryptoLibLicense();
            DHPublicKeySpec dhPubKeySpec = null;
            javax.crypto.interfaces.DHPublicKey pubKeyTmp = null;
            // Only these two spec types are accepted; any other type, and also null (for which the
            // is-tests are false), reaches the final else and throws InvalidKeySpecException.
            if (keySpec is DHPublicKeySpec) {
                dhPubKeySpec = (DHPublicKeySpec)keySpec;
                try {
                    pubKeyTmp = new DHPublicKey(dhPubKeySpec.getY(),
                        dhPubKeySpec.getP(),
                        dhPubKeySpec.getG());
                } catch (InvalidKeyException e) {

                    // A rejected key becomes InvalidKeySpecException, the type this method
                    // declares; the cause's message is kept by concatenation.
                    throw new InvalidKeySpecException("Invalid DH public key specification. " 
                        + e.getMessage());
                }
            } else if (keySpec is X509EncodedKeySpec) {
                try {
                    // The encoded bytes go unchanged to the concrete key's decoding constructor;
                    // no format check happens in this method.
                    pubKeyTmp = new DHPublicKey(((X509EncodedKeySpec)keySpec).getEncoded());
                } catch (InvalidKeyException e) {

                    throw new InvalidKeySpecException("Invalid encoded DH public key. " + e.getMessage());
                }
            } else
                throw new InvalidKeySpecException("Unsuported DH public key specification.");
            // Every branch that does not assign pubKeyTmp throws, so a non-null key is returned
            // here.
            return pubKeyTmp;
        }
        /// <summary>
        /// Generates a private key from the given key specification. Only for 
        /// Diffie-Hellman keys.
        /// </summary>
        /// <exception cref="java.security.spec.InvalidKeySpecException">
        /// If the key specification isn't for Diffie-Hellman keys.
        /// </exception>
        [JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override java.security.PrivateKey engineGeneratePrivate(KeySpec keySpec) {
            License.checkJ128CryptoLibLicense();
            DHPrivateKeySpec dhPrivKeySpec = null;
            javax.crypto.interfaces.DHPrivateKey privKeyTmp = null;
            // Mirrors engineGeneratePublic: raw x, p and g values, or a PKCS#8 encoding passed to
            // the decoding constructor.
            if (keySpec is DHPrivateKeySpec) {
                dhPrivKeySpec = (DHPrivateKeySpec)keySpec;
                try {
                    privKeyTmp = new DHPrivateKey(dhPrivKeySpec.getX(), 
                        dhPrivKeySpec.getP(),
                        dhPrivKeySpec.getG());
                } catch (InvalidKeyException e) {

                    // Constructor failures are rewrapped the same way as for public keys.
                    throw new InvalidKeySpecException(
                        "Invalid DH private key specification. " + e.getMessage());
                }
            } else if (keySpec is PKCS8EncodedKeySpec) {
                try {
                    privKeyTmp = new DHPrivateKey(((PKCS8EncodedKeySpec)keySpec).getEncoded());
                } catch (InvalidKeyException e) {

                    throw new InvalidKeySpecException(
                        "Invalid encoded DH private key. " + e.getMessage());
                }
            } else
                throw new InvalidKeySpecException("Unsuported DH private key specification.");
            // As with public keys, reaching this line means one of the two constructors succeeded.
            return privKeyTmp;
        }
        /// <summary>
        /// Returns a specification (key material) of the given key object.
        /// </summary>
        /// <exception cref="java.security.spec.InvalidKeySpecException">
        /// If the key isn't for Diffie-Hellman or the key specification 
        /// is not from the JCA.
        /// </exception>
        [JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override KeySpec engineGetKeySpec(Key key, java.lang.Class keySpec) {
            // The Class objects are filled in only inside the branch for the matching key kind, so
            // each call looks up just two of them.
            KeySpec keySpecTmp=null;
            java.lang.Class x509Class = null;
            java.lang.Class dhPubClass = null;
            java.lang.Class pkcs8Class = null;
            java.lang.Class dhPrivClass = null;
            License.checkJ128CryptoLibLicense();
            // Dispatch happens first on the key's interface type and then on the requested spec
            // class. The encoded-form class is tested before the raw-value class.
            if (key is javax.crypto.interfaces.DHPublicKey) {
                javax.crypto.interfaces.DHPublicKey dhPubKey = (javax.crypto.interfaces.DHPublicKey)key;
                 x509Class=java.lang.Class.FromType(typeof(X509EncodedKeySpec));
                 dhPubClass=java.lang.Class.FromType(typeof(DHPublicKeySpec));
                // x509Class.isAssignableFrom(keySpec) holds when the requested class is
                // X509EncodedKeySpec or a subclass of it. A request for a supertype such as
                // KeySpec matches neither test and throws.
                if (x509Class.isAssignableFrom(keySpec)) {
                    try {
                        keySpecTmp = getX509KeyFromDHPublicKey(dhPubKey);
                    } catch (InvalidKeyException e) {

                        // The InvalidKeyException declared by the encoding helper is turned into
                        // InvalidKeySpecException to fit this method's contract.
                        throw new InvalidKeySpecException(e.getMessage());
                    }
                } else if (dhPubClass.isAssignableFrom(keySpec))
                    keySpecTmp = new DHPublicKeySpec(
                        dhPubKey.getY(),
                        dhPubKey.getParams().getP(),
                        dhPubKey.getParams().getG());
                else
                    throw new InvalidKeySpecException("Invalid DH public key specification.");
            } else if (key is javax.crypto.interfaces.DHPrivateKey) {
                javax.crypto.interfaces.DHPrivateKey dhPrivKey = (javax.crypto.interfaces.DHPrivateKey)key;
                 pkcs8Class=java.lang.Class.FromType(typeof(PKCS8EncodedKeySpec));
                 dhPrivClass=java.lang.Class.FromType(typeof(DHPrivateKeySpec));
                // Same order for private keys: a PKCS8EncodedKeySpec request or subclass first,
                // then DHPrivateKeySpec.
                if (pkcs8Class.isAssignableFrom(keySpec)) {
                    try {
                        keySpecTmp = getPKCS8KeyFromDHPrivateKey(dhPrivKey);
                    } catch (InvalidKeyException e) {

                        // Helper failures are rewrapped like the public-key case.
                        throw new InvalidKeySpecException(e.getMessage());
                    }
                } else if (dhPrivClass.isAssignableFrom(keySpec))
                    keySpecTmp = new DHPrivateKeySpec(dhPrivKey.getX(),
                        dhPrivKey.getParams().getP(),
                        dhPrivKey.getParams().getG());
                else
                    throw new InvalidKeySpecException("Invalid DH private key specification.");
            } else
                throw new InvalidKeySpecException("Key isn't a DH key.");
            // Every path that leaves keySpecTmp null throws before this point.
            return keySpecTmp;
        }
        /// <summary>
        /// Translates a key of any specification into a key of a Diffie-Hellman.
        /// </summary>
        /// <exception cref="java.security.InvalidKeyException">
        /// If the given key cannot be processed.
        /// </exception>
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override Key engineTranslateKey(Key key) {
            // Unlike the other engine methods, translation performs no license check.
            Key keyTmp=null;
            if (key is javax.crypto.interfaces.DHPublicKey) {
                javax.crypto.interfaces.DHPublicKey dhPubKey = (javax.crypto.interfaces.DHPublicKey)key;
                try {
                    // Only y, p and g are copied into the new key; the parameter spec's
                    // private-value length is not passed to the constructor.
                    keyTmp = new DHPublicKey(dhPubKey.getY(),
                        dhPubKey.getParams().getP(),
                        dhPubKey.getParams().getG());
                } catch (InvalidKeyException e) {

                    // Here the rethrown type stays InvalidKeyException, prefixed so the message
                    // says which kind of key failed.
                    throw new InvalidKeyException("Invalid DH public key. " + e.getMessage());
                }
            } else if (key is javax.crypto.interfaces.DHPrivateKey) {
                javax.crypto.interfaces.DHPrivateKey dhPrivKey = (javax.crypto.interfaces.DHPrivateKey)key;
                try {
                    // A private key is rebuilt from x, p and g, in the same way as the public key
                    // above.
                    keyTmp = new DHPrivateKey(dhPrivKey.getX(),
                        dhPrivKey.getParams().getP(),
                        dhPrivKey.getParams().getG());
                } catch (InvalidKeyException e) {

                    throw new InvalidKeyException("Invalid DH private key. " + e.getMessage());
                }
            } else
                throw new InvalidKeyException("Unsuported Key.");
            // keyTmp is non-null here, because both unsupported types and constructor failures
            // throw.
            return keyTmp;
        }
        /// <summary>
        /// Returns the X.509 encoding of the given public key.
        /// </summary>
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        private X509EncodedKeySpec getX509KeyFromDHPublicKey(javax.crypto.interfaces.DHPublicKey dhPublicKey) {
            // The spec wraps whatever bytes the key's getEncoded returns, so the key class alone
            // decides the X.509 content.
            return new X509EncodedKeySpec(dhPublicKey.getEncoded());
        }
        /// <summary>
        /// Returns the PKCS#8 encoding of the given private key.
        /// </summary>
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        private PKCS8EncodedKeySpec getPKCS8KeyFromDHPrivateKey(javax.crypto.interfaces.DHPrivateKey dhPrivateKey) {
            // As with the public key, the key's own getEncoded output becomes the PKCS#8 spec
            // content.
            return new PKCS8EncodedKeySpec(dhPrivateKey.getEncoded());
        }
    }
}
