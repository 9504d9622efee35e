/*:::::: PLATFORM: Web Client VJSharp                                                              */

#pragma warning disable 0108, 0162, 0626


using com.ms.vjsharp.lang ;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    /// <summary>
    /// Converts between SecretKeySpec and secret key objects on a token for one algorithm name.
    /// createAttributes writes the spec's encoded bytes into the template's VALUE attribute.
    /// extractSpec reads VALUE back from a token object and wraps it in a new SecretKeySpec under
    /// the stored algorithm name. getSpecClass reports SecretKeySpec as the supported spec type.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/SecretKeyFactoryStrategy;")]
    public class DefaultSecretKeyFactoryStrategy : SecretKeyFactoryStrategy
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Priority.getCategory(typeof(DefaultSecretKeyFactoryStrategy));

        private string algorithm;
        /// <summary>
        /// Returned to callers through getKeyAlgType; the conversions below do not read it.
        /// </summary>
        private KeyAlgType keyAlgType;

        public DefaultSecretKeyFactoryStrategy(string algorithm, KeyAlgType type)
            : base()
        {
            this.algorithm = algorithm;
            this.keyAlgType = type;
        }

        public virtual string getAlgorithm()
        {
            return algorithm;
        }

        public virtual KeyAlgType getKeyAlgType()
        {
            return keyAlgType;
        }

        public virtual java.lang.Class getSpecClass()
        {
            return java.lang.Class.FromType(typeof(javax.crypto.spec.SecretKeySpec));
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public virtual void createAttributes(TemplateAttributeMap map, java.security.spec.KeySpec spec)
        {
            // The cast accepts only SecretKeySpec, the class getSpecClass reports; its raw bytes
            // become the VALUE attribute.
            sbyte[] encoded = ((javax.crypto.spec.SecretKeySpec)spec).getEncoded();
            map.addAttribute(AttributeType.VALUE, (object)encoded);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public virtual java.security.spec.KeySpec extractSpec(br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject kobj)
        {
            try
            {
                sbyte[] keyValue = ((br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject)kobj).getByteArrayAttribute(AttributeType.VALUE);
                // The algorithm name comes from this strategy, not from the token object.
                return new javax.crypto.spec.SecretKeySpec(keyValue, algorithm);
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
            {
                // The full error is logged with its stack, but the thrown InvalidKeySpecException
                // carries only the error's text, not the exception itself as cause.
                cat.error((object)"Error retrieving key value", (java.lang.Throwable)e);
                throw new java.security.spec.InvalidKeySpecException(new java.lang.StringBuffer().append("Error retrieving key value:").append((object)e).ToString());
            }
        }

        public virtual void toString(java.lang.StringBuffer sb, string tab)
        {
            // Prints a single bracketed label with the algorithm name on one line.
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("[FixedSizeSecretKeyFactoryStrategy:").append(getAlgorithm()).ToString()).append("]").ToString());
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Java-style default string from the runtime helper.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }
}
