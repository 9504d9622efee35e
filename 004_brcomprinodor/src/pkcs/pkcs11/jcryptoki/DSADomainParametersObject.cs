/*
 * Represents a token's DSA domain parameters object as a DomainParametersObject subtype whose
 * parameter accessor yields no DSAParameterSpec.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    using java.security.spec;
    
    public class DSADomainParametersObject : DomainParametersObject
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public DSADomainParametersObject(Token token, Handle handle) : 
                base(token, handle)
        {
        }
        
        /// <summary>
        /// Returns null, so callers must handle a missing spec.
        /// </summary>
        public virtual DSAParameterSpec getParams()
        {
            return null;
        }
    }
}
