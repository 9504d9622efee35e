/*
 * SecretKeyCreationOptions subtype adding a byte-array value setter whose empty body keeps no
 * state.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DESSecretKeyCreationOptions : SecretKeyCreationOptions {
        public virtual void setValue(sbyte[] value) {
        }
        public DESSecretKeyCreationOptions() {
        }
    }
}
