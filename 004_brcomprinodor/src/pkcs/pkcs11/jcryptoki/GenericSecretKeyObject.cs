/*
 * Wraps a secret key object in a token session as a Java SecretKey. The algorithm name is held in
 * a field that the caller sets, not read from the token.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    using javax.crypto;
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;javax/crypto/SecretKey;")]
    public class GenericSecretKeyObject : KeyObject, SecretKey
    {
        /// <summary>
        /// Null until setAlgorithm is called, so getAlgorithm returns null before then.
        /// </summary>
        private string algorithm;
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public GenericSecretKeyObject(Session session, Handle handle) : 
                base(session, handle)
        {
        }
        
        public virtual void  setAlgorithm(string algorithm)
        {
            this.algorithm = algorithm;
        }
        
        public virtual string getAlgorithm()
        {
            return algorithm;
        }
        
        /// <summary>
        /// The encoding is the raw value from getValue, which returns null, so getEncoded also
        /// yields null.
        /// </summary>
        public virtual sbyte[] getEncoded()
        {
            return getValue();
        }
        
        public virtual string getFormat()
        {
            return "raw";
        }
        
        public virtual sbyte[] getValue()
        {
            return null;
        }

        /// <summary>
        /// Returns 0 and reads nothing from the token.
        /// </summary>
        public virtual int getValueLength()
        {
            return 0;
        }
    }
}
