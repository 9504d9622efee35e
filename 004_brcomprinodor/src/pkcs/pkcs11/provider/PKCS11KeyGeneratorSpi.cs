/*
 * Generates secret keys on a PKCS#11 token. Each engineInit overload builds a creation template
 * map and, through the strategy, the mechanism parameters, starting from nothing, a key size or a
 * parameter spec. engineGenerateKey opens a session, calls generateKey with the strategy's
 * mechanism, those parameters and the template attributes, and checks the result code. It then
 * resolves the returned handle to a SecretKeyObject and wraps it as a PKCS11SecretKey. An
 * engineInit call must come first, because the template map is set only there.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider{
using License = br.com.prinodor.j128.License;
using StructuredKeyGeneratorSpi = br.com.prinodor.j128.provider.StructuredKeyGeneratorSpi;
using KeyGeneratorStrategy = br.com.prinodor.pkcs.pkcs11.provider.strategies.KeyGeneratorStrategy;
using InvalidAlgorithmParameterException = java.security.InvalidAlgorithmParameterException;
using SecureRandom = java.security.SecureRandom;
using AlgorithmParameterSpec = java.security.spec.AlgorithmParameterSpec;
using SecretKey = javax.crypto.SecretKey;
using CryptokiException = br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException;
using ObjectStore = br.com.prinodor.pkcs.pkcs11.jcryptoki.ObjectStore;
using SecretKeyObject = br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject;
using Session = br.com.prinodor.pkcs.pkcs11.jcryptoki.Session;
using Token = br.com.prinodor.pkcs.pkcs11.jcryptoki.Token;
using Category = org.apache.log4j.Category;
/// <summary> 
/// <p>Description : PKCS#11 KeyGenerator SPI.</p>
/// </summary>
public class PKCS11KeyGeneratorSpi:StructuredKeyGeneratorSpi{
    static private readonly Category cat = Category.getInstance(typeof(PKCS11KeyGeneratorSpi).FullName);
    
    /// <summary>
    /// Supplies the Cryptoki functions, sessions and the token whose object store resolves
    /// generated key handles.
    /// </summary>
    private TokenContext context;
    
    /// <summary> The key generation strategy.</summary>
    private KeyGeneratorStrategy strategy;
    
    /// <summary> The mechanism parameters.</summary>
    private sbyte[] @params;
    
    /// <summary> The template map.</summary>
    private TemplateAttributeMap map;
    
    
    /// <summary> Constructs a KeyGeneratorSpi.</summary>
    [JavaFlags(4)]public PKCS11KeyGeneratorSpi(TokenContext context, KeyGeneratorStrategy strategy):
        base()
{
        this.strategy = strategy;
        this.context = context;
    }
    /// <summary>
    /// Checks the license first, then takes the strategy from the engine information, which must be
    /// a PKCS11KeyGeneratorEngineInfo, and the context from the provider, which must be a
    /// PKCS11Provider.
    /// </summary>
    public PKCS11KeyGeneratorSpi()       {
        License.checkJ128SmartCardLicense();
        PKCS11KeyGeneratorEngineInfo engineInfo = (PKCS11KeyGeneratorEngineInfo) base.getEngineInformation();
        strategy = engineInfo.getKeyGeneratorStrategy();
        PKCS11Provider provider = (PKCS11Provider) base.getProvider();
        context = provider.getTokenContext();
    }
    [JavaFlags(4)]public override void  engineInit(SecureRandom random){
        // Sets only the template map, built from default secret-key attributes; no strategy call
        // is made.
        map = ((KeyAttributes)  new SecretKeyAttributes()).getCreationTemplateMap();
    }
    [JavaFlags(4)]public override void  engineInit(int keysize, SecureRandom random) {
        try{
            // The key size is wrapped in a spec with default attributes. A rejected size is logged
            // and rethrown as KeyGeneratorException, since this overload cannot throw
            // InvalidAlgorithmParameterException.
            createParams( new PKCS11KeyGenSpec(keysize,  new SecretKeyAttributes()));
        }
        catch (InvalidAlgorithmParameterException e){
            cat.error("Error creating key ", e);
            throw new KeyGeneratorException("Error creating key :" + e.getMessage());
        }
    }
    [JavaFlags(4)]public override void  engineInit(AlgorithmParameterSpec @params, SecureRandom random) {
        PKCS11KeyGenSpec spec;
        // A spec that is not a PKCS11KeyGenSpec becomes the sub-parameters of a new one with
        // default secret-key attributes.
        if (@params is PKCS11KeyGenSpec) spec = (PKCS11KeyGenSpec) @params;
        else spec =  new PKCS11KeyGenSpec(@params,  new SecretKeyAttributes());
        createParams(spec);
    }
    /// <summary>
    /// Sub-parameters take priority over a key size; a spec with neither leaves the parameters
    /// null. For example, PKCS11KeyGenSpec(128, atts) has no sub-parameters and a size of 128,
    /// which is at least 0, so the strategy is called with 128. The strategy also receives the map
    /// and may add attributes to it.
    /// </summary>
    private void  createParams(PKCS11KeyGenSpec spec){
        map = spec.getKeyAttributes().getCreationTemplateMap();
        CryptokiFunctions functions = context.getFunctions();
        if (spec.hasSubParams()){
            @params = strategy.createParams(spec.getSubParams(), map, functions);
        }
        else if (spec.hasKeySize()){
            @params = strategy.createParams(spec.getKeySize(), map, functions);
        }
        else @params = null;
    }
    
    public override SecretKey engineGenerateKey() {
        CryptokiFunctions functions = context.getFunctions();
        Session session;
        try{
            // A session failure is logged and reported as KeyGeneratorException, before any
            // generation is attempted.
            session = context.getSession(true);
        }
        catch (CryptokiException e){
            cat.error("Error generating secret key", e);
            throw new KeyGeneratorException("Error generating secret key:" + e);
        }
        MechanismType mechanismType = strategy.getMechanism();
        GenerateKeyResult result = functions.generateKey(session.getHandle(),
            mechanismType,
            @params,
            map.getTemplateAttributes());
        // A non-zero return value means the token refused the generation, since the PKCS#11
        // success code is 0; the message carries the returned result.
        if (result.getResult().getValue() != 0L)
            throw new KeyGeneratorException("Error creating secret key:" + result.getResult());
        Handle handle = result.getKeyHandle();
        // The handle is resolved while the session is still open; the session is closed only after
        // the key object is obtained.
        SecretKeyObject key = getSecretKeyObject(handle);
        session.close();
        return  new PKCS11SecretKey(strategy.getAlgorithm(), key);
    }
    /// <summary>
    /// Looks the handle up in the token's object store and reports a token error as
    /// KeyGeneratorException, keeping the original error as the cause.
    /// </summary>
    private SecretKeyObject getSecretKeyObject(Handle handle){
        Token token = context.getToken();
        ObjectStore objectStore = token.getObjectStore();
        try{
            return (SecretKeyObject) objectStore.getByHandle(handle);
        }
        catch (CryptokiException e){
            throw new KeyGeneratorException("Error retrieving secret key", e);
        }
    }
}
}
