/*
 * StorageModificationOptions subtype with start date, end date and derive flag setters, without a
 * key id setter; all bodies are empty.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using java.util;
    public class KeyModificationOptions : StorageModificationOptions {
        public virtual void setStartDate(java.util.Date startDate) {
        }
        public virtual void setEndDate(java.util.Date endDate) {
        }
        public virtual void setAbleToDerived(bool ableToDerive) {
        }
        public KeyModificationOptions() {
        }
    }
}
