/*
 * Computes HMAC over SHA-1 ("SHA") as a MacSpi. engineInit turns the key into 64-byte inner and
 * outer pads and starts the inner hash; update calls feed the message into that same digest;
 * engineDoFinal finishes both hashes. The single MessageDigest is shared state across calls, so
 * init must come before any update, and each doFinal or reset leaves the inner pad already
 * absorbed, ready for the next message under the same key.
 */
namespace br.com.prinodor.j128 {
    
    
    public class HMACwithSHA1 : javax.crypto.MacSpi {
        
        private java.security.MessageDigest md;
        
        /// <summary>
        /// B is the SHA-1 block size in bytes and L is the MAC length in bytes (20).
        /// </summary>
        private int B;
        
        private int L;
        
        private sbyte ipad;
        
        private sbyte opad;
        
        private sbyte[] KXORIpad;
        
        private sbyte[] KXOROpad;
        
        private sbyte[] keyBytes;
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        public HMACwithSHA1() {
            B = 64;
            L = 20;
            // These are the RFC 2104 pad bytes, 0x36 for the inner pad and 0x5C for the outer pad.
            ipad = 54;
            opad = 92;
            License.checkJ128CryptoLibLicense();
            this.md = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest("SHA");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int engineGetMacLength() {
            return L;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(java.security.Key key, java.security.spec.AlgorithmParameterSpec @params) {
            License.checkJ128CryptoLibLicense();
            // The parameter spec is ignored, and only the key's encoded bytes are used.
            KXORIpad = new sbyte[B];
            KXOROpad = new sbyte[B];
            keyBytes = key.getEncoded();
            // A key longer than one block is hashed first. For example, an 80-byte key becomes its
            // 20-byte SHA-1 digest, which is then padded with 44 zero bytes to fill the block.
            if ((keyBytes.Length > B)) {
                md.reset();
                this.keyBytes = md.digest(keyBytes);
            }
            // The key is zero-filled to exactly B bytes, so the XOR below always covers a full
            // block.
            sbyte[] tmpKeyBytes = new sbyte[B];
            java.lang.System.arraycopy(keyBytes, 0, tmpKeyBytes, 0, keyBytes.Length);
            keyBytes = tmpKeyBytes;
            java.lang.System.arraycopy(keyBytes, 0, KXORIpad, 0, keyBytes.Length);
            java.lang.System.arraycopy(keyBytes, 0, KXOROpad, 0, keyBytes.Length);
            for (int i = 0; (i < B); i++) {
                KXORIpad[i] = ((sbyte)((KXORIpad[i] ^ ipad)));
                KXOROpad[i] = ((sbyte)((KXOROpad[i] ^ opad)));
            }
            // The digest starts with the inner pad, so later update calls extend the inner hash
            // directly.
            md.update(KXORIpad);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineReset() {
            this.md.reset();
            // After a reset, the inner pad is fed again so a new message starts under the same
            // key; before any init there is no pad, and only the digest is reset.
            if ((KXORIpad != null)) {
                md.update(KXORIpad);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineUpdate(sbyte input) {
            this.md.update(input);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineUpdate(sbyte[] input, int offset, int len) {
            this.md.update(input, offset, len);
        }

        /// <summary>
        /// HMAC (RFC 2104): H(K xor opad || H(K xor ipad || text)). The engine is left ready for
        /// the next message under the same key.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] engineDoFinal() {
            // digest() finishes the inner hash and resets the digest, which makes it free for the
            // outer pass.
            sbyte[] inner = md.digest();
            md.update(KXOROpad);
            md.update(inner);
            sbyte[] result = md.digest();
            engineReset();
            return result;
        }
    }
}
