/*
 * StorageCreationOptions subtype with an empty KeyType setter; the DSA domain parameter creation
 * options extend it.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DomainParametersCreationOptions : StorageCreationOptions {
        public virtual void setKeyType(KeyType keyType) {
        }
        public DomainParametersCreationOptions() {
        }
    }
}
