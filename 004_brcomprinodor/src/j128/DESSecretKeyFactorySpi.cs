using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using javax.crypto;
namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the DES secret key factory spi.
    /// </summary>
    public class DESSecretKeyFactorySpi : javax.crypto.SecretKeyFactorySpi {
        public DESSecretKeyFactorySpi() {
            License.checkJ128CryptoLibLicense();
        }
        /// <summary>
        /// Generates a DES key from the given key specification.
        /// </summary>
        /// <exception cref="java.security.spec.InvalidKeySpecException">
        /// If the key instance type is not recognized.
        /// </exception>
        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override javax.crypto.SecretKey engineGenerateSecret(java.security.spec.KeySpec keySpec) {
            try {
                // Only SecretKeySpec is accepted. DESSecretKey checks only for null and for fewer
                // than 5 bytes, so unlike engineTranslateKey, keys longer than 8 bytes pass here.
                if (keySpec is javax.crypto.spec.SecretKeySpec)
                    return new DESSecretKey(((javax.crypto.spec.SecretKeySpec)keySpec).getEncoded());
                // This is thrown inside the try, so the catch below turns it, like the
                // constructor's errors, into an InvalidKeySpecException with the message prefixed
                // twice.
                throw new java.security.InvalidKeyException("Inappropriate key specification: use translate(Key) instead");
            } catch (java.security.InvalidKeyException e) {
                throw new java.security.spec.InvalidKeySpecException("Inappropriate key specification: " + e.getMessage());
            }
        }
        /// <summary>
        /// Returns a specification (key material) of the given key object.
        /// </summary>
        /// <exception cref="java.security.spec.InvalidKeySpecException">
        /// If the key instance type is not recognized.
        /// </exception>
        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override java.security.spec.KeySpec engineGetKeySpec(javax.crypto.SecretKey key, java.lang.Class keySpec) {
            try {
                if (key is DESSecretKey) {
                    // The class is looked up by name. If it is not found, the
                    // ClassNotFoundException becomes an InvalidKeySpecException below.
                    java.lang.Class cls = java.lang.Class.forName("javax.crypto.spec.SecretKeySpec");
                    // The requested class must be SecretKeySpec or a subclass of it. Asking for a
                    // supertype such as KeySpec falls through to the exception.
                    if (cls.isAssignableFrom(keySpec))
                        return new javax.crypto.spec.SecretKeySpec(((DESSecretKey)key).getEncoded(), "DES");
                }
                // Every key that is not a DESSecretKey also ends here.
                throw new java.security.spec.InvalidKeySpecException("Inappropriate key specification");
            } catch (java.lang.ClassNotFoundException e) {
                throw new java.security.spec.InvalidKeySpecException("Unsupported key specification: " + e.getMessage());
            }
        }
        /// <summary>
        /// Translates a key object, whose provider may be unknown or potentially
        /// untrusted, into a corresponding key object of this key factory.
        /// </summary>
        /// <exception cref="java.security.InvalidKeyException">
        /// if the given key cannot be processed (e.g., if it is inappropriate, 
        /// or its format is not recognized or has been compromised.
        /// </exception>
        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override javax.crypto.SecretKey engineTranslateKey(javax.crypto.SecretKey key) {
            // Keys from any provider must encode 5 to 8 bytes, that is 40 to 64 bits.
            sbyte[] keyBytes = key.getEncoded();
            if (keyBytes.Length < 5)
                throw new java.security.InvalidKeyException("small key length - less than 40 bits");
            if (keyBytes.Length > 8)
                throw new java.security.InvalidKeyException(" not a DES key - more than 64 bits");
            // The new key wraps the exact array returned by getEncoded.
            return new DESSecretKey(keyBytes);
        }
    }
}
