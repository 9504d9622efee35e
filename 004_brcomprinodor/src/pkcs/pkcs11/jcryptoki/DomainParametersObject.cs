/*
 * Base for domain parameter objects on a token, built from a token and a handle through
 * StorageObject.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class DomainParametersObject : StorageObject
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public DomainParametersObject(Token token, Handle handle) : 
                base(token, handle)
        {
        }

        /// <summary>
        /// Returns null, and isLocal returns false, without reading any attribute.
        /// </summary>
        public virtual KeyType getKeyType()
        {
            return null;
        }
        
        public virtual bool isLocal()
        {
            return false;
        }
    }
}
