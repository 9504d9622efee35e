/*
 * Standalone class, not derived from an options base, with setters for application, type OID
 * string and byte value whose bodies are empty, plus clone and string helpers.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DataModificationOptions {
        public virtual void setApplication(string application) {
        }
        public virtual void setTypeOID(string typeOID) {
        }
        public virtual void setValue(sbyte[] value) {
        }
        public DataModificationOptions() {
        }
        /// <summary>
        /// Returns a shallow copy from base.MemberwiseClone after passing this to ObjectImpl.clone,
        /// whose result is not used.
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
