/*
 * Turns a public key held by a token provider into an equivalent key from the J128 provider. The
 * token provider's key factory exports the key's parameters as an RSA or DSA public key spec. A
 * J128 key factory for the same algorithm name then builds a new key from that spec. Other
 * algorithms are refused.
 */
using System;
using br.com.prinodor.jca;
using java.lang;
using java.security;
using java.security.spec;
using org.apache.log4j;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.tools
{
    public class PKCS11Util
    {
        public static PublicKey convertHwKeyToSwKey(PublicKey hwKey, string tokenProvider)
        {
            PKCS11Util.cat.info("convertHwKeyToSwKey(PublicKey,String) chamado");
            // Both arguments are checked before they are logged or used for a factory lookup,
            // either of which would fail on null.
            if (hwKey == null || tokenProvider == null)
            {
                throw new IllegalArgumentException("hwKey and tokenProvider cannot be null");
            }
            PKCS11Util.cat.debug
            (
                new StringBuffer().append
                (
                    new StringBuffer().append
                    (
                        new StringBuffer().append("Converter chave pública (").append(hwKey.getAlgorithm()).ToString()).append(") usando o provider (").append(tokenProvider).ToString()
                ).append(")").ToString()
            );
            KeyFactory keyFactory = CryptoFactory.getFactory().createKeyFactory
            (
                hwKey.getAlgorithm(), 
                tokenProvider
            );
            KeySpec keySpec;
            // The algorithm name is compared ignoring case, so a key reporting "rsa" takes this
            // branch. Both factories are still created with the name exactly as the key reports
            // it.
            if (string.Equals(hwKey.getAlgorithm(), "RSA", StringComparison.OrdinalIgnoreCase))
            {
                keySpec = (RSAPublicKeySpec)keyFactory.getKeySpec
                (
                    (Key)hwKey, 
                    Class.FromType(typeof(RSAPublicKeySpec))
                );
            }
            else
            {
                if (!string.Equals(hwKey.getAlgorithm(), "DSA", StringComparison.OrdinalIgnoreCase))
                {
                    // Any algorithm other than RSA or DSA stops here, before the J128 factory is
                    // created.
                    throw new InvalidKeySpecException
                    (
                        new StringBuffer().append(new StringBuffer().append("Algorithm (").append(hwKey.getAlgorithm()).ToString()).append(") isn't supported").ToString()
                    );
                }
                keySpec = (DSAPublicKeySpec)keyFactory.getKeySpec
                (
                    (Key)hwKey, 
                    Class.FromType(typeof(DSAPublicKeySpec))
                );
            }
            // The spec holds plain parameters, so it can be handed from the token's factory to the
            // J128 one; for RSA these are the modulus and the public exponent.
            keyFactory = CryptoFactory.getFactory().createKeyFactory
            (
                hwKey.getAlgorithm(), 
                "J128"
            );
            PublicKey result = keyFactory.generatePublic
            (
                keySpec
            );
            PKCS11Util.cat.info("convertHwKeyToSwKey(PublicKey,String) concluido");
            return result;
        }



        public PKCS11Util()
        {
        }

        
        
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(PKCS11Util));
    }
}
