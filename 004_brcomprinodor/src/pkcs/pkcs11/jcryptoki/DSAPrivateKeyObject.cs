/*
 * Exposes a private key object held in a token session as a Java DSAPrivateKey. It reports the
 * algorithm name DSA, while its format, encoding, parameters and private value X all come back
 * null.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    using java.math;
    using java.security;
    using java.security.interfaces;
    
    /// <summary>
    /// The attribute records, for J# interop, that the class implements the Java DSAPrivateKey
    /// interface.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/security/interfaces/DSAPrivateKey;")]
    public class DSAPrivateKeyObject : PrivateKeyObject, DSAPrivateKey
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public DSAPrivateKeyObject(Session session, Handle handle) : 
                base(session, handle)
        {
        }
        
        public virtual string getAlgorithm()
        {
            return "DSA";
        }
        
        /// <summary>
        /// A null format and a null encoding mean the key offers no exported form.
        /// </summary>
        public virtual string getFormat()
        {
            return null;
        }
        
        public virtual sbyte[] getEncoded()
        {
            return null;
        }
        
        public virtual DSAParams getParams()
        {
            return null;
        }
        
        /// <summary>
        /// X is typed as the project's own BigInteger rather than java.math.BigInteger, and is null
        /// here.
        /// </summary>
        public virtual br.com.prinodor.math.BigInteger getX()
        {
            return null;
        }
    }
}
