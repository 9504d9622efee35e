/*
 * StorageCreationOptions subtype taking an application name, a type OID string and a byte-array
 * value; none of the three setters stores anything.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DataCreationOptions : StorageCreationOptions {
        public virtual void setApplication(string application) {
        }
        public virtual void setTypeOID(string typeOID) {
        }
        public virtual void setValue(sbyte[] value) {
        }
        public DataCreationOptions() {
        }
    }
}
