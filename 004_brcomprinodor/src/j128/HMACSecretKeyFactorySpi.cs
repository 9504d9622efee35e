/*
 * A secret-key factory for HMAC keys that works only with javax.crypto.spec.SecretKeySpec. Every
 * method answers with a new SecretKeySpec built from the key bytes. The first two keep the given
 * algorithm name; engineTranslateKey always names the result "HMAC".
 */
namespace br.com.prinodor.j128 {
    
    
    public class HMACSecretKeyFactorySpi : javax.crypto.SecretKeyFactorySpi {
        
        public HMACSecretKeyFactorySpi() {
            License.checkJ128CryptoLibLicense();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override javax.crypto.SecretKey engineGenerateSecret(java.security.spec.KeySpec keyspec) {
            // Null and any spec type other than SecretKeySpec are rejected.
            if (((keyspec == null) 
                        || !(keyspec is javax.crypto.spec.SecretKeySpec))) {
                throw new java.security.spec.InvalidKeySpecException("Invalid key spec");
            }
            javax.crypto.spec.SecretKeySpec spec = ((javax.crypto.spec.SecretKeySpec)(keyspec));
            return new javax.crypto.spec.SecretKeySpec(spec.getEncoded(), spec.getAlgorithm());
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override java.security.spec.KeySpec engineGetKeySpec(javax.crypto.SecretKey key, java.lang.Class keySpec) {
            try {
                // A key passes when its algorithm starts with "hmac" in any case, or when its
                // format is "RAW". For example, an "AES" key in RAW format is accepted; a null key
                // is rejected.
                if (((key == null) 
                            || (!((string)(key.getAlgorithm().ToLower())).StartsWith("hmac") 
                            && !(global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(key.getFormat(), "RAW"))))) {
                    throw new java.security.spec.InvalidKeySpecException("Invalid key format/algorithm");
                }
                java.lang.Class cls = java.lang.Class.forName("javax.crypto.spec.SecretKeySpec");
                // The requested spec class must be SecretKeySpec or a subclass of it; null is
                // rejected.
                if (((keySpec == null) 
                            || !(cls.isAssignableFrom(keySpec)))) {
                    throw new java.security.spec.InvalidKeySpecException("Invalid key spec");
                }
                return new javax.crypto.spec.SecretKeySpec(key.getEncoded(), key.getAlgorithm());
            }
            catch (java.lang.ClassNotFoundException e) {
                throw new java.security.spec.InvalidKeySpecException(("Unsupported key spec: " + e.getMessage()));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override javax.crypto.SecretKey engineTranslateKey(javax.crypto.SecretKey key) {
            // Any key is accepted and relabelled "HMAC", whatever its original algorithm name.
            return new javax.crypto.spec.SecretKeySpec(key.getEncoded(), "HMAC");
        }
    }
}
