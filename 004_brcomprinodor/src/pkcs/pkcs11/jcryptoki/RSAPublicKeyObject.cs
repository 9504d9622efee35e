/*
 * Wraps an RSA public key object held in a session. It reports the fixed algorithm name "RSA", and
 * its other RSAPublicKey methods return null.
 */
using br.com.prinodor.math;
using java.security.interfaces;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class RSAPublicKeyObject : PublicKeyObject, RSAPublicKey {
        public RSAPublicKeyObject(Session session, Handle handle)
            : base(session, handle) {
        }

        //  implements RSAPublicKey

        public virtual string getAlgorithm() { return "RSA"; }

        public virtual string getFormat() { return ((string)null); }

        public virtual sbyte[] getEncoded() { return ((sbyte[])null); }

        /// <summary>
        /// Modulus and exponent are not read from the object's attributes here, so callers receive
        /// null.
        /// </summary>
        public virtual BigInteger getModulus() { return (BigInteger)null; }

        public virtual BigInteger getPublicExponent() { return (BigInteger)null; }
    }
}
