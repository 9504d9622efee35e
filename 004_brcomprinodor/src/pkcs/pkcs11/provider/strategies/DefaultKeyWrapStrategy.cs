/*:::::: PLATFORM: Web Client VJSharp                                                              */

#pragma warning disable 0108, 0162, 0626

using System ;

using com.ms.vjsharp.lang ;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    /// <summary>
    /// Wraps and unwraps keys on a PKCS#11 token using one fixed mechanism, wrapping key handle,
    /// optional mechanism parameter bytes and key template, all set at construction. wrap and
    /// unwrap each fetch a session from the TokenContext on every call and run the matching
    /// CryptokiFunctions operation. Any non-zero return value becomes a KeyWrapException. unwrap
    /// also adds CLASS and KEY_TYPE to a template built from the stored one, then looks up the
    /// resulting handle in the token's object store and returns it as one of the provider's PKCS#11
    /// key classes.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategy;")]
    public class DefaultKeyWrapStrategy : KeyWrapStrategy
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Priority.getCategory(typeof(DefaultKeyWrapStrategy));

        /// <summary>
        /// Shared blank template used whenever no template is given; unwrap builds a new map from
        /// it instead of adding attributes to it directly.
        /// </summary>
        private static readonly TemplateAttributeMap DEFAULT_TEMPLATE = TemplateAttributeMap.createBlank();

        /// <summary>
        /// Mechanism parameter bytes, possibly null, passed unchanged to both wrapKey and
        /// unwrapKey.
        /// </summary>
        private readonly sbyte[] @params;

        private readonly TemplateAttributeMap keyTemplate;

        private readonly MechanismType mechanism;

        private readonly Handle wrappingKey;

        private readonly TokenContext context;

        /// <summary>
        /// A null template is replaced by DEFAULT_TEMPLATE, so keyTemplate is never null after
        /// construction; params is kept as given.
        /// </summary>
        public DefaultKeyWrapStrategy(TokenContext context, MechanismType mechanism, Handle wrappingKey, TemplateAttributeMap keyTemplate, sbyte[] @params)
            : base()
        {
            this.mechanism = mechanism;
            this.wrappingKey = wrappingKey;
            // Logged before the fields below are assigned; it shows the parameters in hex but not
            // the template.
            cat.info((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("DefaultKeyWrapStrategy(context,").append((object)mechanism).ToString()).append(",").ToString()).append((object)wrappingKey).ToString()).append(",template,").ToString()).append(br.com.prinodor.misc.Tools.toHex(@params)).ToString()).append(")").ToString());
            if (keyTemplate != null)
                this.keyTemplate = keyTemplate;
            else
                this.keyTemplate = DEFAULT_TEMPLATE;
            this.@params = @params;
            this.context = context;
        }

        /// <summary>
        /// This and the next two constructors pass null for whichever of template and params they
        /// omit, ending in the main constructor above.
        /// </summary>
        public DefaultKeyWrapStrategy(TokenContext context, MechanismType mechanism, Handle wrappingKey, sbyte[] @params)
            : this(context, mechanism, wrappingKey, (TemplateAttributeMap)null, @params)
        {
        }

        public DefaultKeyWrapStrategy(TokenContext context, MechanismType mechanism, Handle wrappingKey, TemplateAttributeMap keyTemplate)
            : this(context, mechanism, wrappingKey, keyTemplate, (sbyte[])null)
        {
        }

        public DefaultKeyWrapStrategy(TokenContext context, MechanismType mechanism, Handle wrappingKey)
            : this(context, mechanism, wrappingKey, (TemplateAttributeMap)null, (sbyte[])null)
        {
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
        public virtual sbyte[] wrap(Handle key)
        {
            CryptokiFunctions functions = context.getFunctions();
            SessionHandle sessionHandle;
            // A session error is reported as KeyWrapException with the CryptokiException as its
            // cause, before any wrap is attempted.
            try
            {
                br.com.prinodor.pkcs.pkcs11.jcryptoki.Session session = context.getSession(false);
                sessionHandle = session.getHandle();
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
            {
                throw new KeyWrapException("Error opening token session", (java.lang.Exception)e);
            }
            // Both the wrapping key and the key to wrap are token handles; result carries a return
            // value and the wrapped bytes.
            WrapKeyResult result = functions.wrapKey(sessionHandle, mechanism, @params, wrappingKey, key);
            ReturnValue returnValue = result.getResult();
            // Zero is success; any other value is thrown with the return value's text in the
            // message, and no data is returned.
            if (returnValue.getValue() != (long)0)
                throw new KeyWrapException(new java.lang.StringBuffer().append("Error wrapping key :").append((object)returnValue).ToString());
            return result.getData();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
        public virtual java.security.Key unwrap(sbyte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
        {
            DefaultKeyWrapStrategy self = this;
            CryptokiFunctions functions = context.getFunctions();
            SessionHandle sessionHandle;
            try
            {
                br.com.prinodor.pkcs.pkcs11.jcryptoki.Session session = context.getSession(false);
                sessionHandle = session.getHandle();
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
            {
                throw new KeyWrapException("Error opening token session", (java.lang.Exception)e);
            }
            // Starting from a new map built from keyTemplate means CLASS and KEY_TYPE are set per
            // call for this key's type and algorithm.
            TemplateAttributeMap map = new TemplateAttributeMap(keyTemplate);
            cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("original template:").append((object)keyTemplate).ToString()).append(" map:").ToString()).append((object)map).ToString());
            // CLASS comes from wrappedKeyType and KEY_TYPE from the algorithm name; an unknown
            // name fails here with KeyWrapException before unwrapKey runs.
            map.addAttribute(AttributeType.CLASS, (object)self.getObjectClass(wrappedKeyType));
            map.addAttribute(AttributeType.KEY_TYPE, (object)self.getKeyType(wrappedKeyAlgorithm));
            // unwrapKey creates a new key object on the token from the wrapped bytes and template
            // attributes, and returns its handle in a GenerateKeyResult.
            GenerateKeyResult result = functions.unwrapKey(sessionHandle, mechanism, @params, wrappingKey, wrappedKey, map.getTemplateAttributes());
            ReturnValue returnValue = result.getResult();
            // As in wrap, any non-zero return value aborts with KeyWrapException.
            if (returnValue.getValue() != (long)0)
                throw new KeyWrapException(new java.lang.StringBuffer().append("Error unwrapping key :").append((object)returnValue).ToString());
            return self.toKey(result.getKeyHandle(), wrappedKeyAlgorithm, wrappedKeyType);
        }

        /// <summary>
        /// Turns the new handle into a provider key object, using the same type codes as
        /// getObjectClass.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
        private java.security.Key toKey(Handle keyHandle, string alg, int type)
        {
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Token token = context.getToken();
            br.com.prinodor.pkcs.pkcs11.jcryptoki.ObjectStore store = token.getObjectStore();
            br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject keyObject;
            try
            {
                // A lookup failure becomes KeyWrapException with the CryptokiException as its
                // cause.
                keyObject = store.getByHandle(keyHandle);
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
            {
                throw new KeyWrapException("Error retrieving key", (java.lang.Exception)e);
            }
            // Type 3 yields a PKCS11PrivateKey and type 2 a PKCS11PublicKey; any other value
            // leaves the switch and reaches the block below as a secret key object.
            switch (type)
            {
                case 3:
                    {
                        br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject privateKey = (br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject)(object)keyObject;
                        return new PKCS11PrivateKey(alg, privateKey);
                    }


                case 2:
                    {
                        br.com.prinodor.pkcs.pkcs11.jcryptoki.PublicKeyObject publicKey = (br.com.prinodor.pkcs.pkcs11.jcryptoki.PublicKeyObject)(object)keyObject;
                        return new PKCS11PublicKey(alg, publicKey);
                    }

            }
            {
                br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject secretKey = (br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject)(object)keyObject;
                return new PKCS11SecretKey(alg, secretKey);
            }
        }

        /// <summary>
        /// Maps wrappedKeyType to the CLASS attribute value: 2 and 3 pass through unchanged and
        /// every other value becomes 4, matching toKey's three branches; for example, 7 gives 4.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
        private java.lang.Long getObjectClass(int keyType)
        {
            long objectClass;
            switch (keyType)
            {
                case 2:
                    objectClass = (long)2;
                    break;


                case 3:
                    objectClass = (long)3;
                    break;


                default:
                    objectClass = (long)4;
                    break;

            }
            return new java.lang.Long(objectClass);
        }

        /// <summary>
        /// Resolves the algorithm name through KeyTypeMap; a lookup failure is rethrown as
        /// KeyWrapException with the original as its cause.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapException;")]
        private java.lang.Long getKeyType(string alg)
        {
            try
            {
                return new java.lang.Long(br.com.prinodor.pkcs.pkcs11.provider.KeyTypeMap.fromName(alg));
            }
            catch (KeyTypeMapException e)
            {
                throw new KeyWrapException("Error locating key algorithm code", (java.lang.Exception)e);
            }
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Java-style default string from the runtime helper, not a description of the wrapping
            // settings.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }
}
