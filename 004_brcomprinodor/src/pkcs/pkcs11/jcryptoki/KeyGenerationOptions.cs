/*
 * Has the same four setters as KeyCreationOptions (id bytes, start date, end date, derive flag)
 * but is a separate StorageCreationOptions subtype; all bodies are empty.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using java.util;
    public class KeyGenerationOptions : StorageCreationOptions {
        public virtual void setKeyId(sbyte[] keyId) {
        }
        public virtual void setStartDate(java.util.Date startDate) {
        }
        public virtual void setEndDate(java.util.Date endDate) {
        }
        public virtual void setAbleToDerived(bool ableToDerive) {
        }
        public KeyGenerationOptions() {
        }
    }
}
