/*
 * StorageCreationOptions subtype with an empty KeyType setter;
 * DSADomainParametersGenerationOptions derives from it.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DomainParametersGenerationOptions : StorageCreationOptions {
        public virtual void setKeyType(KeyType keyType) {
        }
        public DomainParametersGenerationOptions() {
        }
    }
}
