/*
 * Creates, exports and rechecks RC4SecretKey objects for the key-factory API. engineGenerateSecret
 * accepts only a SecretKeySpec, and engineGetKeySpec exports only an RC4SecretKey, as a
 * SecretKeySpec. engineTranslateKey rebuilds any SecretKey from its encoded bytes after a 5..32
 * byte length check.
 */
using java.security;
using java.security.spec;
using javax.crypto;
using javax.crypto.spec;

namespace br.com.prinodor.j128
{
    public class RC4SecretKeyFactorySpi : SecretKeyFactorySpi
    {
        public RC4SecretKeyFactorySpi()
        {
            License.checkJ128CryptoLibLicense();
        }

        public override SecretKey engineGenerateSecret(KeySpec keySpec)
        {
            try
            {
                // The InvalidKeyException from RC4SecretKey, such as for a key under 5 bytes, and
                // the non-SecretKeySpec case are both rethrown as InvalidKeySpecException.
                if (keySpec is SecretKeySpec)
                    return new RC4SecretKey(((SecretKeySpec)keySpec).getEncoded());
                throw new InvalidKeyException("Inappropriate key specification: use translate(Key) instead");
            }
            catch (InvalidKeyException e)
            {
                throw new InvalidKeySpecException("Inappropriate key specification: " + e.getMessage());
            }
        }

        public override KeySpec engineGetKeySpec(SecretKey key, java.lang.Class keySpec)
        {
            try
            {
                if (key is RC4SecretKey)
                {
                    java.lang.Class cl = java.lang.Class.forName("javax.crypto.spec.SecretKeySpec");
                    RC4SecretKey RC4Key = (RC4SecretKey)key;
                    // Succeeds only when the requested class is SecretKeySpec or a subclass of it;
                    // any other request throws.
                    if (cl.isAssignableFrom(keySpec))
                        return new SecretKeySpec(RC4Key.getEncoded(), "RC4");
                }
                throw new InvalidKeySpecException("Inappropriate key specification");
            }
            catch (java.lang.ClassNotFoundException e)
            {
                throw new InvalidKeySpecException("Unsupported key specification: " + e.getMessage());
            }
        }

        public override SecretKey engineTranslateKey(SecretKey key)
        {
            sbyte[] encoded = key.getEncoded();
            // The bounds are 5..32 bytes, i.e. 40..256 bits, checked before RC4SecretKey is built.
            if (encoded.Length < 5)
                throw new InvalidKeyException("small key length - less than 40 bits");
            if (encoded.Length > 32)
                throw new InvalidKeyException("probably not a RC4 key - more than 256 bits");
            return new RC4SecretKey(encoded);
        }
    }
}
