/*
 * SecretKeyCreationOptions subtype taking the key value as bytes; its setter has an empty body.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class GenericSecretKeyCreationOptions : SecretKeyCreationOptions {
        public virtual void setValue(sbyte[] value) {
        }
        public GenericSecretKeyCreationOptions() {
        }
    }
}
