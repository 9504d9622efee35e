/*
 * Extends SecretKeyCreationOptions with a setValue method taking a signed byte array.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class TripleDESSecretKeyCreationOptions : SecretKeyCreationOptions
    {
        public virtual void setValue(sbyte[] value)
        {
        }
    }
}
