/*
 * Holds a raw shared secret as a SecretKey. The secret is computed by a Diffie-Hellman agreement
 * between a private key and a peer public key, or taken from given bytes. The bytes are cloned on
 * the way in and on the way out, so callers never get a reference to the stored array.
 */
namespace br.com.prinodor.j128 {
    
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;javax/crypto/SecretKey;")]
    public class DHMacKey : javax.crypto.SecretKey {
        
        private sbyte[] encoded;
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public DHMacKey(javax.crypto.interfaces.DHPrivateKey privateKey, javax.crypto.interfaces.DHPublicKey publicKey) {
            javax.crypto.KeyAgreement ka;
            try {
                // The agreement comes from CryptoFactory, and a missing DH implementation is
                // raised as an unchecked RuntimeException.
                ka = br.com.prinodor.jca.CryptoFactory.getFactory().createKeyAgreement("DH");
            }
            catch (java.security.NoSuchAlgorithmException e) {
                throw new java.lang.RuntimeException(("Unexpected error: diffie-helman key agreement algorithm no found :" 
                                + e.getMessage()));
            }
            // Our own private key starts the agreement, then a single final phase with the peer's
            // public key lets generateSecret return the shared bytes. An InvalidKeyException from
            // either call passes to the caller.
            ka.init(privateKey);
            ka.doPhase(publicKey, true);
            this.encoded = ka.generateSecret();
        }
        
        public DHMacKey(sbyte[] encoded) {
            // A null array is rejected up front with IllegalArgumentException, not left to fail
            // later at Clone.
            if ((encoded == null)) {
                throw new java.lang.IllegalArgumentException("encoded cannot be null");
            }
            this.encoded = ((sbyte[])(encoded.Clone()));
        }
        
        public virtual string getAlgorithm() {
            return "DHM";
        }
        
        public virtual string getFormat() {
            return "RAW";
        }
        
        public virtual sbyte[] getEncoded() {
            return ((sbyte[])(this.encoded.Clone()));
        }
        
        public override bool Equals(object o) {
            if (o is DHMacKey) {
                // Keys are equal when their secret bytes match element by element; any other
                // object type, null included, is unequal.
                return br.com.prinodor.misc.Arrays.equals(encoded, ((DHMacKey)(o)).encoded);
            } else {
                return false;
            }
        }
        
        public override string ToString() {
            java.lang.StringBuffer b = new java.lang.StringBuffer("[DHMacKey : ");
            for (int i = 0; (i < encoded.Length); i++) {
                // Masking with 255 gives the unsigned value. For example, the byte -1 becomes 255
                // and prints "ff", and 10 prints "0a" because of the leading zero.
                int v = (encoded[i] & 255);
                if ((v < 16)) {
                    b.append('0');
                }
                b.append(java.lang.Integer.toHexString(v));
                b.append(' ');
            }
            b.append("]");
            return b.ToString();
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
