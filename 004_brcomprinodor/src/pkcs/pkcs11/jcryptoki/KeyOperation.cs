/*
 * Declares key operations built from a session and a mechanism type: generating one key or a pair
 * from CryptokiKeyTemplate instances, and wrapping, unwrapping and deriving keys. As written the
 * constructor keeps neither argument and each operation returns null, so callers get no KeyObject
 * or wrapped bytes from it.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class KeyOperation {
        public KeyOperation(Session session, MechanismType type) {
        }
        public virtual KeyObject generate(CryptokiKeyTemplate keyTemplate) {
            return null;
        }
        /// <summary>
        /// Takes the public template first, then the private one.
        /// </summary>
        public virtual KeyObject[] generatePair(CryptokiKeyTemplate publicKeyTemplate, CryptokiKeyTemplate privateKeyTemplate) {
            return null;
        }
        public virtual sbyte[] wrapKey(KeyObject key, KeyObject wrappingKey) {
            return null;
        }
        public virtual KeyObject unwrap(sbyte[] wrappedKey, KeyObject unwrappingKey, CryptokiKeyTemplate keyTemplate) {
            return null;
        }
        public virtual KeyObject derive(KeyObject baseKey) {
            return null;
        }
        /// <summary>
        /// The copy comes from base.MemberwiseClone; the ObjectImpl.clone result is not used.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
