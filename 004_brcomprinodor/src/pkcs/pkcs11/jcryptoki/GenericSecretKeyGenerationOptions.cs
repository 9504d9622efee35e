/*
 * SecretKeyGenerationOptions subtype whose value-length setter takes a byte count and has an empty
 * body.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class GenericSecretKeyGenerationOptions : SecretKeyGenerationOptions {
        public virtual void setValueLength(int numBytes) {
        }
        public GenericSecretKeyGenerationOptions() {
        }
    }
}
