/*
 * Declares a digest operation built from a session and a mechanism type, with update methods for
 * byte ranges or a key, two final forms and a one-call digest. As written the constructor keeps
 * neither argument, the update methods do nothing, and every method that returns a value gives
 * null or zero.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DigestOperation {
        public DigestOperation(Session session, MechanismType type) {
        }
        public virtual void update(sbyte[] data, int offset, int len) {
        }
        public virtual void update(KeyObject key) {
        }
        public virtual sbyte[] digestFinal() {
            return null;
        }
        public virtual int digestFinal(sbyte[] output, int offset, int len) {
            return 0;
        }
        public virtual int getDigestLength() {
            return 0;
        }
        /// <summary>
        /// Takes the input range and output range in a single call and returns an int count; here
        /// it returns 0 for any arguments.
        /// </summary>
        public virtual int singleOperationDigest(sbyte[] data, int offset, int len, sbyte[] output, int outputOffset, int outputLen) {
            return 0;
        }
        /// <summary>
        /// The copy comes from base.MemberwiseClone; the ObjectImpl.clone result is discarded.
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
