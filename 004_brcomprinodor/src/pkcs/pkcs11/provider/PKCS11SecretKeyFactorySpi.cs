/*
 * Turns key specs into secret keys created as objects on a PKCS#11 token, and turns such keys back
 * into specs, using a SecretKeyFactoryStrategy for the key-type details. Generating a key builds
 * an attribute template from optional caller attributes and the spec, adds class and key type, and
 * creates the object in the token's object store through createKey. Extracting a spec lets the
 * strategy read the token object and can attach its attributes. Translating a key from another
 * provider exports its spec through that provider's factory and then generates a new token key
 * from it.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider {
    public class PKCS11SecretKeyFactorySpi : br.com.prinodor.j128.provider.StructuredSecretKeyFactorySpi
    {
        new private static org.apache.log4j.Category cat;
        /// <summary>
        /// Supplies the spec class, algorithm name, key type code, and the mapping between specs
        /// and template attributes.
        /// </summary>
        private br.com.prinodor.pkcs.pkcs11.provider.SecretKeyFactoryStrategy strategy;
        private br.com.prinodor.pkcs.pkcs11.provider.TokenContext context;
        public PKCS11SecretKeyFactorySpi(br.com.prinodor.pkcs.pkcs11.provider.SecretKeyFactoryStrategy strategy, br.com.prinodor.pkcs.pkcs11.provider.TokenContext context) {
            this.strategy = strategy;
            this.context = context;
        }
        
        /// <summary>
        /// Reflective path: the base class must supply a PKCS11SecretKeyFactoryEngineInfo and a
        /// PKCS11Provider, from which the strategy and token context are read.
        /// </summary>
        public PKCS11SecretKeyFactorySpi()
            : base() {
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKeyFactoryEngineInfo engineInfo = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKeyFactoryEngineInfo)this.getEngineInformation();
            this.strategy = engineInfo.getSecretKeyFactoryStrategy();
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider provider = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider)this.getProvider();
            this.context = provider.getTokenContext();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override javax.crypto.SecretKey engineGenerateSecret(java.security.spec.KeySpec keySpec) {
            br.com.prinodor.pkcs.pkcs11.provider.SecretKeyAttributes attributes;
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11KeySpec keySpecP11;
            // A PKCS11KeySpec lets the caller add token attributes. It must hold
            // SecretKeyAttributes, and its inner spec is what the strategy then converts.
            if (keySpec is br.com.prinodor.pkcs.pkcs11.provider.PKCS11KeySpec) {
                keySpecP11 = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11KeySpec)keySpec;
                if (!(keySpecP11.getKeyAttributes() is br.com.prinodor.pkcs.pkcs11.provider.SecretKeyAttributes)) {
                    throw new java.security.spec.InvalidKeySpecException("Wrong key spec: key attributes must be SecretKeyAttributes");
                }
                attributes = (br.com.prinodor.pkcs.pkcs11.provider.SecretKeyAttributes)keySpecP11.getKeyAttributes();
                keySpec = keySpecP11.getKeySpec();
            }
            else {
                // A plain spec gets default attributes, so the template holds only what the
                // strategy and the two lines below add.
                attributes = new br.com.prinodor.pkcs.pkcs11.provider.SecretKeyAttributes();
            }
            br.com.prinodor.pkcs.pkcs11.TemplateAttributeMap map = attributes.getCreationTemplateMap();
            this.strategy.createAttributes(map, keySpec);
            // Class and key type are added after the strategy has filled the map. The key type
            // code comes from the strategy's key algorithm type.
            map.addAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.CLASS, new java.lang.Long(4L));
            map.addAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.KEY_TYPE, new java.lang.Long(this.strategy.getKeyAlgType().getCode()));
            return this.createKey(map);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        public override java.security.spec.KeySpec engineGetKeySpec(javax.crypto.SecretKey key, java.lang.Class keySpecClass) {
            // Only keys that live on a token are accepted; a key from another provider must go
            // through engineTranslateKey first.
            if (!(key is br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKey)) {
                throw new java.security.spec.InvalidKeySpecException("SecretKey must be instance ofPKCS11SecretKey");
            }
            // Two target classes are allowed: PKCS11KeySpec or the strategy's own spec class. Any
            // other class is rejected before the token is read.
            if (!keySpecClass.Equals(java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.provider.PKCS11KeySpec))) && !keySpecClass.Equals(this.strategy.getSpecClass())) {
                throw new java.security.spec.InvalidKeySpecException("Key spec class must be PKCS11KeySpec or " + this.strategy.getSpecClass().getName());
            }
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKey secretKeyP11 = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKey)key;
            br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject keyObj = secretKeyP11.getSecretKeyObject();
            // The strategy reads the plain spec in both cases; the wrapper branch only adds
            // attributes.
            java.security.spec.KeySpec keyspec = this.strategy.extractSpec(keyObj);
            if (keySpecClass.Equals(java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.provider.PKCS11KeySpec)))) {
                try {
                    // Reading the key's attributes can fail on the token; that Cryptoki error
                    // becomes an InvalidKeySpecException.
                    br.com.prinodor.pkcs.pkcs11.provider.SecretKeyAttributes attributes = new br.com.prinodor.pkcs.pkcs11.provider.SecretKeyAttributes(keyObj);
                    return new br.com.prinodor.pkcs.pkcs11.provider.PKCS11KeySpec(keyspec, attributes);
                }
                catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
                    br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKeyFactorySpi.cat.error(((object)("error reading key attributes")), ((java.lang.Throwable)e));
                    throw new java.security.spec.InvalidKeySpecException("Error reading key attributes:" + (object)e);
                }
            }
            else {
                return keyspec;
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public override javax.crypto.SecretKey engineTranslateKey(javax.crypto.SecretKey key) {
            if (key is br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKey) {
                // A key that already lives on a token is returned as the same instance; nothing
                // new is created.
                return key;
            }
            javax.crypto.SecretKeyFactory otherSecretKeyFactory;
            try {
                // Looks up a factory for the foreign key's algorithm through CryptoFactory. If
                // none exists, the NoSuchAlgorithmException becomes an InvalidKeyException.
                otherSecretKeyFactory = br.com.prinodor.jca.CryptoFactory.getFactory().createSecretKeyFactory(((java.security.Key)key).getAlgorithm());
            }
            catch (java.security.NoSuchAlgorithmException e) {
                throw new java.security.InvalidKeyException("Error retrieving other SecretKeyFactory:" + (object)e);
            }
            try {
                java.security.spec.KeySpec ks = otherSecretKeyFactory.getKeySpec(key, this.strategy.getSpecClass());
                // The exported spec goes through engineGenerateSecret, so a translation creates a
                // new key object on the token.
                return this.engineGenerateSecret(ks);
            }
            catch (java.security.spec.InvalidKeySpecException) {
                // The spec failure's details are not carried into the InvalidKeyException.
                throw new java.security.InvalidKeyException("Error creating PKCS11 SecretKey");
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
        private javax.crypto.SecretKey createKey(br.com.prinodor.pkcs.pkcs11.TemplateAttributeMap map) {
            try {
                // Creates the object in the token's object store from the finished template. The
                // result is cast to SecretKeyObject and named with the strategy's algorithm.
                br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject obj = this.context.getToken().getObjectStore().createObject(map);
                return new br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKey(this.strategy.getAlgorithm(), (br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject)obj);
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKeyFactorySpi.cat.error(((object)("Error creating key in token")), ((java.lang.Throwable)e));
                throw new java.security.spec.InvalidKeySpecException("Error creating key in token:" + (object)e);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        private br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject getSecretKeyObject(br.com.prinodor.pkcs.pkcs11.Handle handle) {
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Token token = this.context.getToken();
            br.com.prinodor.pkcs.pkcs11.jcryptoki.ObjectStore store = token.getObjectStore();
            return (br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject)store.getByHandle(handle);
        }
        static PKCS11SecretKeyFactorySpi() {
            cat = org.apache.log4j.Category.getInstance("JCryptoki");
        }
    }
}
