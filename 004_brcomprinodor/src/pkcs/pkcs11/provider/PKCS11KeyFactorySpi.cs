/*
 * Turns key specs into public and private key objects created on a PKCS#11 token, and reads specs
 * back out of such keys. Generation builds a creation template from attributes, either carried in
 * a PKCS11KeySpec or defaulted. It lets the strategy add algorithm-specific attributes from the
 * inner spec, stamps the object class and key type, and creates the object through the token's
 * object store. engineGetKeySpec goes the other way: the strategy extracts a spec, which is
 * optionally wrapped with attributes read back from the token object. engineTranslateKey handles
 * keys from other providers by exporting them through another key factory and regenerating them
 * here.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider{
using License = br.com.prinodor.j128.License;
using StructuredKeyFactorySpi = br.com.prinodor.j128.provider.StructuredKeyFactorySpi;
using CryptoFactory = br.com.prinodor.jca.CryptoFactory;
using KeyFactory = java.security.KeyFactory;
using Key = java.security.Key;
using PrivateKey = java.security.PrivateKey;
using PublicKey = java.security.PublicKey;
using InvalidKeyException = java.security.InvalidKeyException;
using NoSuchAlgorithmException = java.security.NoSuchAlgorithmException;
using InvalidKeySpecException = java.security.spec.InvalidKeySpecException;
using KeySpec = java.security.spec.KeySpec;
using Class = java.lang.Class;
using Long = java.lang.Long;
using CryptokiException = br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException;
using Category = org.apache.log4j.Category;
using ObjectStore = br.com.prinodor.pkcs.pkcs11.jcryptoki.ObjectStore;
using PrivateKeyObject = br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject;
using PublicKeyObject = br.com.prinodor.pkcs.pkcs11.jcryptoki.PublicKeyObject;
using Token = br.com.prinodor.pkcs.pkcs11.jcryptoki.Token;
/// <summary> 
/// <p>Description : PKCS#11 KeyFactory SPI.
/// </p>
/// </summary>
public class PKCS11KeyFactorySpi:StructuredKeyFactorySpi{
    static private readonly Category cat = Category.getInstance(typeof(PKCS11KeyFactorySpi));
    /// <summary>
    /// Supplies the algorithm-specific template filling, the accepted spec classes, spec extraction
    /// and the algorithm name for the created keys.
    /// </summary>
    private KeyFactoryStrategy strategy;
    /// <summary>
    /// Gives access to the token, whose object store creates and looks up key objects.
    /// </summary>
    private TokenContext context;
    /// <summary>
    /// Lets a caller supply the strategy and context directly, skipping the license check and the
    /// engine-information and provider lookups done by the no-argument constructor.
    /// </summary>
    [JavaFlags(4)]public PKCS11KeyFactorySpi(KeyFactoryStrategy strategy, TokenContext context):
        base()
{
        this.strategy = strategy;
        this.context = context;
    }
    
    /// <summary>
    /// Checks the license before anything else. It then takes the strategy from the engine
    /// information, which must be a PKCS11KeyFactoryEngineInfo, and the context from the provider,
    /// which must be a PKCS11Provider; any other type fails the cast.
    /// </summary>
    public PKCS11KeyFactorySpi()       {
        License.checkJ128SmartCardLicense();
        PKCS11KeyFactoryEngineInfo engineInfo = (PKCS11KeyFactoryEngineInfo) base.getEngineInformation();
        strategy = engineInfo.getKeyFactoryStrategy();
        PKCS11Provider provider = (PKCS11Provider) base.getProvider();
        context = provider.getTokenContext();
    }
    
    [JavaFlags(4)]public override PrivateKey engineGeneratePrivate(KeySpec keySpec){
        PrivateKeyAttributes atts;
        // A PKCS11KeySpec carries token attributes plus an inner algorithm spec, and the inner
        // spec replaces keySpec so the strategy only ever sees the algorithm spec; a plain spec
        // gets default PrivateKeyAttributes.
        if (keySpec is PKCS11KeySpec){
            PKCS11KeySpec spec = (PKCS11KeySpec) keySpec;
            if (!(spec.getKeyAttributes() is PrivateKeyAttributes))
                throw new InvalidKeySpecException("Wrong key spec: key attributes must be KeyAttributes");
            atts = (PrivateKeyAttributes) spec.getKeyAttributes();
            keySpec = spec.getKeySpec();
        }
        else atts =  new PrivateKeyAttributes();
        TemplateAttributeMap map = atts.getCreationTemplateMap();
        // The strategy fills the template from the algorithm spec before the class and key-type
        // attributes are added.
        strategy.createAttributesPrivate(map, keySpec);
        // 3 is the PKCS#11 object class code for a private key.
        map.addAttribute(AttributeType.CLASS,  new Long(3L));
        // The key type code comes from the strategy's algorithm type, so one factory always
        // creates keys of a single type.
        map.addAttribute(AttributeType.KEY_TYPE,  new Long(strategy.getKeyAlgType().getCode()));
        return createPrivateKey(map);
    }
    
    [JavaFlags(4)]public override PublicKey engineGeneratePublic(KeySpec keySpec){
        PublicKeyAttributes atts;
        // Same unwrapping as for private keys; a plain spec gets default PublicKeyAttributes.
        if (keySpec is PKCS11KeySpec){
            PKCS11KeySpec spec = (PKCS11KeySpec) keySpec;
            if (!(spec.getKeyAttributes() is PublicKeyAttributes))
                throw new InvalidKeySpecException("Wrong key spec: key attributes must be KeyAttributes");
            atts = (PublicKeyAttributes) spec.getKeyAttributes();
            keySpec = spec.getKeySpec();
        }
        else atts =  new PublicKeyAttributes();
        TemplateAttributeMap map = atts.getCreationTemplateMap();
        strategy.createAttributesPublic(map, keySpec);
        // 2 is the PKCS#11 object class code for a public key.
        map.addAttribute(AttributeType.CLASS,  new Long(2L));
        map.addAttribute(AttributeType.KEY_TYPE,  new Long(strategy.getKeyAlgType().getCode()));
        return createPublicKey(map);
    }
    /// <summary>
    /// Only keys that already live on a token are accepted; any other key, software keys included,
    /// is rejected with InvalidKeySpecException.
    /// </summary>
    [JavaFlags(4)]public override KeySpec engineGetKeySpec(Key key, Class keySpecClass){
        if (key is PKCS11PublicKey) return getKeySpecPublic((PKCS11PublicKey) key, keySpecClass);
        else if (key is PKCS11PrivateKey) return getKeySpecPrivate((PKCS11PrivateKey) key, keySpecClass);
        else throw new InvalidKeySpecException("Key must be instance ofPKCS11PublicKey or PKCS11PrivateKey");
    }
    
    private KeySpec getKeySpecPublic(PKCS11PublicKey key, Class keySpecClass){
        // Exactly two classes are accepted: PKCS11KeySpec or the strategy's public spec class. The
        // comparison is plain equality, so a subclass or superclass of either is refused.
        if (!(keySpecClass.Equals(Class.FromType(typeof(PKCS11KeySpec)))) && !(keySpecClass.Equals(strategy.getSpecClassPublic())))
            throw new InvalidKeySpecException("Key spec class must be PKCS11KeySpec or " + strategy.getSpecClassPublic().getName());
        PublicKeyObject objectKey = key.getPublicKeyObject();
        // The strategy extracts the algorithm spec for both accepted classes; for PKCS11KeySpec it
        // is then paired with the attributes read from the token object.
        KeySpec keySpec = strategy.extractSpecPublic(objectKey);
        if (keySpecClass.Equals(Class.FromType(typeof(PKCS11KeySpec)))){
            try{
                PublicKeyAttributes atts =  new PublicKeyAttributes(objectKey);
                return  new PKCS11KeySpec(keySpec, atts);
            }
            catch (CryptokiException e){
                // The token error is logged, then rethrown as InvalidKeySpecException, the only
                // checked failure this path reports.
                cat.error("error reading key attributes", e);
                throw new InvalidKeySpecException("Error reading key attributes:" + e);
            }
        }
        else return keySpec;
    }
    private KeySpec getKeySpecPrivate(PKCS11PrivateKey key, Class keySpecClass){
        // Mirrors getKeySpecPublic, but uses the strategy's private spec class and the private key
        // object.
        if (!(keySpecClass.Equals(Class.FromType(typeof(PKCS11KeySpec)))) && !(keySpecClass.Equals(strategy.getSpecClassPrivate())))
            throw new InvalidKeySpecException("Key spec class must be PKCS11KeySpec or " + strategy.getSpecClassPrivate().getName());
        PrivateKeyObject objectKey = key.getPrivateKeyObject();
        KeySpec keySpec = strategy.extractSpecPrivate(objectKey);
        if (keySpecClass.Equals(Class.FromType(typeof(PKCS11KeySpec)))){
            try{
                PrivateKeyAttributes atts =  new PrivateKeyAttributes(objectKey);
                return  new PKCS11KeySpec(keySpec, atts);
            }
            catch (CryptokiException e){
                cat.error("error reading key attributes", e);
                throw new InvalidKeySpecException("Error reading key attributes:" + e);
            }
        }
        else return keySpec;
    }
    /// <summary>
    /// Token keys are returned unchanged. Other keys are exported through a key factory for their
    /// own algorithm, then regenerated on the token by this factory.
    /// </summary>
    [JavaFlags(4)]public override Key engineTranslateKey(Key key){
        // Token keys are returned as the same instance, with no new object created on the token.
        if (key is PKCS11PublicKey || key is PKCS11PrivateKey) return key;
        KeyFactory factory;
        try{
            // The exporting factory is chosen by the key's own algorithm name; an unknown
            // algorithm surfaces as InvalidKeyException.
            factory = CryptoFactory.getFactory().createKeyFactory(key.getAlgorithm());
        }
        catch (NoSuchAlgorithmException e){
            throw new InvalidKeyException("Error retrieving other KeyFactory:" + e);
        }
        try{
            // Any key that is not a PublicKey takes the private path.
            if (key is PublicKey){
                // The foreign factory must be able to produce the strategy's spec class, which
                // engineGeneratePublic then accepts as a plain spec with default attributes.
                KeySpec spec = factory.getKeySpec(key, strategy.getSpecClassPublic());
                return engineGeneratePublic(spec);
            }
            else{
                KeySpec spec = factory.getKeySpec(key, strategy.getSpecClassPrivate());
                return engineGeneratePrivate(spec);
            }
        }
        catch (InvalidKeySpecException){
            throw new InvalidKeyException("Error creating PKCS11 Key");
        }
    }
    /// <summary>
    /// Creates the object in the token's store from the finished template. The cast relies on the
    /// store returning a PublicKeyObject for a template whose class is 2.
    /// </summary>
    private PublicKey createPublicKey(TemplateAttributeMap map){
        try{
            ObjectStore objectStore = context.getToken().getObjectStore();
            PublicKeyObject key = (PublicKeyObject) objectStore.createObject(map);
            return  new PKCS11PublicKey(strategy.getAlgorithm(), key);
        }
        catch (CryptokiException e){
            cat.error("Error creating key in token", e);
            throw new InvalidKeySpecException("Error creating key in token:" + e);
        }
    }
    /// <summary>
    /// Same as createPublicKey, for templates with class 3 and private key objects.
    /// </summary>
    private PrivateKey createPrivateKey(TemplateAttributeMap map){
        try{
            ObjectStore objectStore = context.getToken().getObjectStore();
            PrivateKeyObject key = (PrivateKeyObject) objectStore.createObject(map);
            return  new PKCS11PrivateKey(strategy.getAlgorithm(), key);
        }
        catch (CryptokiException e){
            cat.error("Error creating key in token", e);
            throw new InvalidKeySpecException("Error creating key in token:" + e);
        }
    }
    /// <summary>
    /// Resolves a handle to the public key object through the token's object store; token errors
    /// are not caught here.
    /// </summary>
    private PublicKeyObject getPublicKeyObject(Handle handle){
        Token token = context.getToken();
        ObjectStore objectStore = token.getObjectStore();
        return (PublicKeyObject) objectStore.getByHandle(handle);
    }
    /// <summary>
    /// Resolves a handle to the private key object in the same way; token errors are not caught
    /// here either.
    /// </summary>
    private PrivateKeyObject getPrivateKeyObject(Handle handle){
        Token token = context.getToken();
        ObjectStore objectStore = token.getObjectStore();
        return (PrivateKeyObject) objectStore.getByHandle(handle);
    }
}
}
