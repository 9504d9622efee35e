/*
 * Creates JCA engine objects for the ICryptoFactory interface, such as ciphers, digests,
 * signatures, key factories, key stores and MACs. Each request is usually checked first against
 * the engine type, either across all registered providers, at one provider given by name, or at a
 * given Provider object, and a failed check becomes an exception. One shared factory comes from
 * getInstance. Lookup results are kept per thread: a ThreadLocal gives each thread its own Refs
 * record, found writes the last algorithm, alias and provider for an engine type into it, and the
 * getLast methods read them back. Cipher transformations of the form "base/mode/padding" are split
 * by getComponents, reduced forms are built by createCipherAlg and checked from fullest to barest,
 * and then the full transformation is instantiated.
 */
#pragma warning disable 209
#pragma warning disable 108
#pragma warning disable 162

namespace br.com.prinodor.jca
{

[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/jca/ICryptoFactory;")]
public partial class DefaultCryptoFactory : global::br.com.prinodor.jca.ICryptoFactory
{
    /// <summary>
    /// Thread-local holder whose value is a Refs record. Each thread that reads it gets its own
    /// Refs, created on that thread's first access, so a lookup on one thread never overwrites
    /// another thread's last-found values.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(42)]
    private class ThreadLocalRef : global::java.lang.ThreadLocal
    {
        
        /// <summary>
        /// ThreadLocal calls this the first time a thread reads the value. The new Refs becomes
        /// that thread's record of provider, algorithm and alias per engine type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::com.ms.vjsharp.cor.JavaFlags(36)]
        public override object initialValue()
        {
            return new global::br.com.prinodor.jca.Refs();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(2)]
        public ThreadLocalRef() : 
                base()
        {
        }
    }
    
    /// <summary>
    /// Logger shared by the whole class and keyed by the nested ThreadLocalRef type. Most calls
    /// check isDebugEnabled first, so their message strings are built only when debug logging is
    /// on.
    /// </summary>
    private static readonly global::org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ThreadLocalRef));
    
    /// <summary>
    /// Shared factory returned by getInstance. It stays null until the first call.
    /// </summary>
    private static global::br.com.prinodor.jca.DefaultCryptoFactory instance;
    
    /// <summary>
    /// Per-instance ThreadLocal through which getRefs reaches the calling thread's Refs.
    /// </summary>
    private global::br.com.prinodor.jca.DefaultCryptoFactory.ThreadLocalRef @ref;
    
    /// <summary>
    /// Returns the shared factory and constructs it on the first call. The constructor is private,
    /// so code outside this class gets the factory through here.
    /// </summary>
    public static global::br.com.prinodor.jca.DefaultCryptoFactory getInstance()
    {
        if(instance == null)
            instance = new global::br.com.prinodor.jca.DefaultCryptoFactory();
        return instance;
    }
    
    private DefaultCryptoFactory() : 
            base()
    {
        // Created once per factory; every later getRefs on this instance goes through the same
        // ThreadLocal.
        @ref = new global::br.com.prinodor.jca.DefaultCryptoFactory.ThreadLocalRef();
    }
    
    /// <summary>
    /// Returns the current thread's Refs. On a thread's first call, ThreadLocalRef.initialValue
    /// supplies a new one.
    /// </summary>
    private global::br.com.prinodor.jca.Refs getRefs()
    {
        return ((global::br.com.prinodor.jca.Refs)((global::java.lang.ThreadLocal)@ref).get());
    }

    /// <summary>
    /// Reads the provider that the latest found call on the calling thread stored for this engine
    /// type. Values stored by other threads are not visible here. The log line allows for a null
    /// result and prints it as (null).
    /// </summary>
    public virtual global::java.security.Provider getLastProvider(global::br.com.prinodor.jca.EngineType type)
    {
        global::java.security.Provider prov = getRefs().getProvider(type);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("getLastProvider: thread:" + global::java.lang.Thread.currentThread().getName() + " type:" + type.getPropertyName() + " res:" + (prov == null ? "(null)" : prov.getName())));
        return prov;
    }
    
    /// <summary>
    /// Same per-thread read as getLastProvider, for the algorithm name that found stored.
    /// </summary>
    public virtual global::System.String getLastAlg(global::br.com.prinodor.jca.EngineType type)
    {
        global::System.String alg = getRefs().getAlg(type);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("getLastAlg: thread:" + global::java.lang.Thread.currentThread().getName() + " type:" + type.getPropertyName() + " res: " + alg));
        return alg;
    }
    
    /// <summary>
    /// Same per-thread read, for the alias slot. checkMutable fills this slot with the requested
    /// algorithm, because of the argument order it uses when calling found.
    /// </summary>
    public virtual global::System.String getLastAlias(global::br.com.prinodor.jca.EngineType type)
    {
        global::System.String alias = getRefs().getAlias(type);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("getLastAlias: thread:" + global::java.lang.Thread.currentThread().getName() + " type:" + type.getPropertyName() + " res: " + alias));
        return alias;
    }
    
    /// <summary>
    /// Searches a provider's alias entries. A Provider is a Hashtable of property keys, and every
    /// key is compared, ignoring case, with "Alg.Alias." + the engine's property name + "." + alg;
    /// the mapped value is returned. For example, if getPropertyName gives "Signature" and alg is
    /// "x", a key "ALG.ALIAS.SIGNATURE.X" also matches. The result is null when no key matches,
    /// including for a provider with no entries.
    /// </summary>
    private global::System.String findStandardName(global::System.String alg, global::br.com.prinodor.jca.EngineType type, global::java.security.Provider prov)
    {
        // Raw keys are enumerated instead of asking for a single property, because the match must
        // ignore case.
        global::java.util.Enumeration keys = ((global::java.util.Hashtable)prov).keys();
        global::System.String standardName = null;
        while(keys.hasMoreElements()) 
        {
            global::System.String key = (global::System.String)((global::System.Object)keys.nextElement());
            if(global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(key, "Alg.Alias." + type.getPropertyName() + "." + alg))
            {
                standardName = (global::System.String)((global::System.Object)((global::java.util.Hashtable)prov).get(key));
                // The first matching key wins, and later keys are not examined.
                break;
            }
        }
        cat.debug((global::System.Object)("findStandardName: alg=" + alg + " type=" + type + " prov=" + prov.getName() + " res=" + standardName));
        return standardName;
    }
    
    /// <summary>
    /// Records the lookup for the current thread through found, then asks the provider, viewed as a
    /// MutableProvider, whether it accepts alg for the engine type. The cast throws
    /// InvalidCastException for a provider of any other type. The record is written before accept
    /// runs, so the thread's last-found values change even when the result is false.
    /// </summary>
    private bool checkMutable(global::System.String alg, global::System.String name, global::br.com.prinodor.jca.EngineType type, global::java.security.Provider prov)
    {
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("checkMutable: alg=" + alg + " name=" + name + " type:" + type.getPropertyName()));
        global::br.com.prinodor.jca.MutableProvider mutable = (global::br.com.prinodor.jca.MutableProvider)((global::System.Object)prov);
        // found takes (alias, alg, ...), so here alg fills the alias slot and name fills the
        // algorithm slot.
        found(alg, name, type, prov);
        bool retval = mutable.accept(alg, type);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("checkMutable: name:" + name + " alg:" + alg + " type:" + type.getPropertyName() + " prov:" + prov.getName() + " res:" + (retval ? "true" : "false")));
        return retval;
    }
    
    /// <summary>
    /// Stores the algorithm, alias and provider for this engine type in the current thread's Refs.
    /// getLastAlg, getLastAlias and getLastProvider return these values until the next found on the
    /// same thread and type. The three setters run whether or not logging is on; the debug block
    /// only reports them. prov may be null, and the log shows it as (null).
    /// </summary>
    private void found(global::System.String alias, global::System.String alg, global::br.com.prinodor.jca.EngineType type, global::java.security.Provider prov)
    {
        if(cat.isDebugEnabled())
        {
            cat.debug((global::System.Object)("found: alias=" + alias + " alg:" + alg + " type:" + type));
            global::System.String key = type.getPropertyName();
            cat.debug((global::System.Object)("found: calling setAlg(" + key + "," + alg + ")"));
            cat.debug((global::System.Object)("found: calling setAlias(" + key + "," + alias + ")"));
            cat.debug((global::System.Object)("found: calling setProvider(" + key + "," + (prov == null ? "(null)" : prov.getName()) + ")"));
        }
        getRefs().setAlg(type, alg);
        getRefs().setAlias(type, alias);
        getRefs().setProvider(type, prov);
    }
    
    /// <summary>
    /// Resolves the provider name through the Security registry and hands the Provider to the
    /// Provider-based check. A name with no registered provider throws NoSuchProviderException
    /// instead of returning false, so callers that pass a name can tell an unknown provider from an
    /// unsupported algorithm.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchProviderException;")]
    private bool check(global::System.String alg, global::br.com.prinodor.jca.EngineType type, global::System.String prov)
    {
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("check: alg=" + alg + " type:" + type.getPropertyName() + " prov(String) :" + prov));
        global::java.security.Provider prov_ = global::java.security.Security.getProvider(prov);
        if(prov_ != null)
            return check(alg, type, prov_);
        else
            throw new global::java.security.NoSuchProviderException("Provider not found: " + prov);
    }
    
    /// <summary>
    /// Tries the registered providers in the order Security.getProviders returns them, which is JCA
    /// preference order. It returns true at the first provider whose Provider-based check accepts
    /// alg for this type, and later providers are not tried. It returns false when none accepts,
    /// including when no providers are installed.
    /// </summary>
    private bool check(global::System.String alg, global::br.com.prinodor.jca.EngineType type)
    {
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("check: alg: " + alg + " type:" + type.getPropertyName()));
        global::java.security.Provider[] provs = global::java.security.Security.getProviders();
        for(int i = 0; i < provs.Length; i++)
            if(check(alg, type, provs[i]))
            {
                if(cat.isDebugEnabled())
                    cat.debug((global::System.Object)"cat(String,EngineType): returning true");
                return true;
            }

        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)"cat(String,EngineType): returning false");
        return false;
    }
    
    /// <summary>
    /// All-provider check, then AlgorithmParameterGenerator.getInstance picks the provider itself.
    /// The check turns an unsupported name into a NoSuchAlgorithmException carrying this class's
    /// message.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_ALGORITHM_PARAMS_GEN))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.AlgorithmParameterGenerator.getInstance(algorithm);
    }
    
    /// <summary>
    /// The name is resolved inside check, so an unknown provider name fails with
    /// NoSuchProviderException before getInstance is reached.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_ALGORITHM_PARAMS_GEN, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.AlgorithmParameterGenerator.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// This overload calls getInstance directly with no check. It passes only the provider's name,
    /// so the registry looks the provider up again by that name.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.AlgorithmParameterGenerator createAlgorithmParameterGenerator(global::System.String algorithm, global::java.security.Provider provider)
    {
        return global::java.security.AlgorithmParameterGenerator.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Same pattern as the single-argument generator: all-provider check, then the JCA's own
    /// provider choice.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.AlgorithmParameters createAlgorithmParameters(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_ALGORITHM_PARAMS))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.AlgorithmParameters.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider form. check throws NoSuchProviderException for an unknown name; a known
    /// provider that lacks the algorithm gives NoSuchAlgorithmException.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.AlgorithmParameters createAlgorithmParameters(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_ALGORITHM_PARAMS, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.AlgorithmParameters.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Checks against the given Provider object but passes only its name to getInstance, so the
    /// instance comes from whichever registered provider has that name.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.AlgorithmParameters createAlgorithmParameters(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_ALGORITHM_PARAMS, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.AlgorithmParameters.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Key factory lookup across all providers. Each engine type below uses its own EngineType
    /// constant for the check, so a name is accepted only under the engine it is requested for.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.KeyFactory createKeyFactory(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_FACTORY))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyFactory.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider key factory. The exceptions follow the same split between an unknown provider
    /// and an unsupported algorithm.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.KeyFactory createKeyFactory(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_FACTORY, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyFactory.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object key factory, checked against that object and created by name through the
    /// registry.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.KeyFactory createKeyFactory(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_FACTORY, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyFactory.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Key pair generator with the same check-then-getInstance order. Nothing is created when the
    /// check fails.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.KeyPairGenerator createKeyPairGenerator(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_PAIR_GEN))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyPairGenerator.getInstance(algorithm);
    }
    
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.KeyPairGenerator createKeyPairGenerator(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_PAIR_GEN, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyPairGenerator.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// The provider is passed on by name, so getInstance can still throw NoSuchProviderException if
    /// that name is not registered with Security.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.KeyPairGenerator createKeyPairGenerator(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_PAIR_GEN, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyPairGenerator.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// An unknown key store type is reported as KeyStoreException, not NoSuchAlgorithmException,
    /// matching the exception type KeyStore.getInstance declares.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
    public virtual global::java.security.KeyStore createKeyStore(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_STORE))
            throw new global::java.security.KeyStoreException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyStore.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider key store. An unknown provider name still surfaces as NoSuchProviderException
    /// from check.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/KeyStoreException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.KeyStore createKeyStore(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_STORE, provider))
            throw new global::java.security.KeyStoreException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyStore.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object key store, checked against that object and created through its registered
    /// name.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/KeyStoreException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.KeyStore createKeyStore(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_STORE, provider))
            throw new global::java.security.KeyStoreException("Algorithm not found :" + algorithm);
        else
            return global::java.security.KeyStore.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Digest lookup across all providers. check and getInstance each walk the provider list on
    /// their own.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.MessageDigest createMessageDigest(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_MESSAGE_DIGEST))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.MessageDigest.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider digest with the same exception split.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.MessageDigest createMessageDigest(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_MESSAGE_DIGEST, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.MessageDigest.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object digest, created by name through the registry.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.MessageDigest createMessageDigest(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_MESSAGE_DIGEST, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.MessageDigest.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Secure random lookup across all providers, with the check failure turned into
    /// NoSuchAlgorithmException.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.SecureRandom createSecureRandom(global::System.String algorithm)
    {
        // The check gates the call. The object returned is created for the requested algorithm.
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SECURE_RANDOM))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.SecureRandom.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider secure random. An unknown provider name fails inside check before any
    /// instance is made.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.SecureRandom createSecureRandom(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SECURE_RANDOM, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.SecureRandom.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object secure random, created through the provider's registered name.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.SecureRandom createSecureRandom(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SECURE_RANDOM, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.SecureRandom.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Signature lookup across all providers, with the same check-then-create order.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::java.security.Signature createSignature(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SIGNATURE))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.Signature.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider signature with the same exception split.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.Signature createSignature(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SIGNATURE, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.Signature.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object signature, created by name through the registry.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::java.security.Signature createSignature(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SIGNATURE, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::java.security.Signature.getInstance(algorithm, provider.getName());
    }
    
    /// <summary>
    /// Splits a transformation on '/' in two passes: the first counts separators to size the array,
    /// and the second copies the text between them. "AES/CBC/PKCS5Padding" gives
    /// ["AES","CBC","PKCS5Padding"], "A//B" gives ["A","","B"], and a string with no slash,
    /// including an empty one, gives a one-element array holding the whole string. Both loops
    /// continue only while IndexOf returns more than zero, so a slash at position 0 ends the scan
    /// there.
    /// </summary>
    private global::System.String[] getComponents(global::System.String algorithm)
    {
        int comps = 1;
        int fromIndex = 0;
        while((fromIndex = algorithm.IndexOf('/', fromIndex)) > 0)
        {
            comps++;
            // Steps past the slash just found, so the next IndexOf finds the following one.
            fromIndex++;
        }

        global::System.String[] result = new global::System.String[comps];
        fromIndex = 0;
        int i = 0;
        int index;
        while((index = algorithm.IndexOf('/', fromIndex)) > 0)
        {
            result[i++] = algorithm.Substring(fromIndex, index - fromIndex);
            fromIndex = index + 1;
        }

        // The text after the last separator, or the whole string, fills the final slot. The
        // counting pass makes i equal to the array length minus one here.
        result[i] = algorithm.Substring(fromIndex);
        return result;
    }
    
    /// <summary>
    /// Builds a transformation suffix from comps[1..] using bit mask n, with each step writing "/"
    /// followed by the component or nothing. Using comps ["AES","CBC","PKCS5Padding"], n=3 gives
    /// "/CBC/PKCS5Padding", n=2 gives "/CBC", n=1 gives "//PKCS5Padding" and n=0 gives "". A
    /// dropped component in the middle leaves an empty slot, while dropped trailing components
    /// produce nothing.
    /// </summary>
    public virtual global::System.String createCipherAlg(global::System.String[] comps, int p, int n)
    {
        if(cat.isDebugEnabled())
        {
            global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
            for(int i = 0; i < comps.Length; i++)
                sb.append(comps[i] + ",");

            cat.debug((global::System.Object)("createCipherAlg(comps: " + sb + " p:" + p + " n:" + n));
        }
        // Stops when no set bits remain, or when p has reached the last index, where comps[p+1]
        // would be past the end.
        if(n == 0 || p >= (comps.Length - 2) + 1)
            return "";
        // The highest bit stands for the first component after the base. For three components, p=0
        // reads bit 1 (comps[1]) and p=1 reads bit 0 (comps[2]).
        int shift = comps.Length - 2 - p;
        bool withComponent = ((n >> shift & 1) == 1);
        // (1 << shift) ^ -1 equals ~(1 << shift), so this clears the bit just read. When no kept
        // component remains further right, n becomes zero and the next call returns "".
        n &= (1 << shift ^ -1);
        p++;
        global::System.String res = "/" + (withComponent ? comps[p] : "") + createCipherAlg(comps, p, n);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("createCipherAlg: p:" + (p - 1) + " res:" + res));
        return res;
    }
    
    /// <summary>
    /// A name without '/' takes the plain check path. Otherwise every mask is tried, from all
    /// components kept down to none, until some provider accepts a candidate; for
    /// "AES/CBC/PKCS5Padding" the order is "AES/CBC/PKCS5Padding", "AES/CBC", "AES//PKCS5Padding",
    /// "AES". If no candidate passes, NoSuchAlgorithmException is thrown.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;javax/crypto/NoSuchPaddingException;")]
    public virtual global::javax.crypto.Cipher createCipher(global::System.String algorithm)
    {
        global::System.String[] comps = getComponents(algorithm);
        if(comps.Length == 1)
        {
            if(check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_CIPHER))
            {
                if(cat.isDebugEnabled())
                    cat.debug((global::System.Object)("createCipher: calling Cipher.getInstance(" + algorithm + ")"));
                return global::javax.crypto.Cipher.getInstance(algorithm);
            } else
            {
                throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
            }
        }
        // With k components after the base, maxC has its k low bits set, giving 2^k candidates.
        // For example, three parts give maxC=3 and four candidates, and each candidate may scan
        // every provider.
        int combinations = comps.Length - 1;
        int maxC = (1 << combinations) - 1;
        bool found = false;
        for(int i = 0; i <= maxC; i++)
        {
            // maxC - i counts the masks downward, so the fullest candidate is tried first.
            global::System.String trans = comps[0] + createCipherAlg(comps, 0, maxC - i);
            if(check(trans, global::br.com.prinodor.jca.EngineType.TYPE_CIPHER))
            {
                found = true;
                break;
            }
        }

        if(!found)
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("createCipher: calling Cipher.getInstance(" + algorithm + ")"));
        // The instance is requested for algorithm as given, not for the candidate that passed the
        // check.
        return global::javax.crypto.Cipher.getInstance(algorithm);
    }
    
    /// <summary>
    /// Same candidate search, restricted to the named provider. Each candidate's check resolves the
    /// name again, so an unknown name throws NoSuchProviderException on the first candidate.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("3;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;javax/crypto/NoSuchPaddingException;")]
    public virtual global::javax.crypto.Cipher createCipher(global::System.String algorithm, global::System.String provider)
    {
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("createCipher: calling Cipher.getInstance(" + algorithm + ",(String) " + provider + ")"));
        global::System.String[] comps = getComponents(algorithm);
        if(comps.Length == 1)
        {
            if(check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_CIPHER, provider))
            {
                if(cat.isDebugEnabled())
                    cat.debug((global::System.Object)("createCipher: calling Cipher.getInstance(" + algorithm + ",(String) " + provider + ")"));
                return global::javax.crypto.Cipher.getInstance(algorithm, provider);
            } else
            {
                throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm + " at the " + provider + " provider");
            }
        }
        int combinations = comps.Length - 1;
        int maxC = (1 << combinations) - 1;
        bool found = false;
        for(int i = 0; i <= maxC; i++)
        {
            global::System.String trans = comps[0] + createCipherAlg(comps, 0, maxC - i);
            if(check(trans, global::br.com.prinodor.jca.EngineType.TYPE_CIPHER, provider))
            {
                found = true;
                break;
            }
        }

        if(!found)
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.Cipher.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Same search against a Provider object. Cipher.getInstance receives the Provider itself here
    /// rather than its name, unlike the Provider overloads of the other engine types.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;javax/crypto/NoSuchPaddingException;")]
    public virtual global::javax.crypto.Cipher createCipher(global::System.String algorithm, global::java.security.Provider provider)
    {
        global::System.String[] comps = getComponents(algorithm);
        if(comps.Length == 1)
        {
            if(check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_CIPHER, provider))
            {
                if(cat.isDebugEnabled())
                    cat.debug((global::System.Object)("createCipher: calling Cipher.getInstance(" + algorithm + ",(Provider) " + provider.getName() + ")"));
                return global::javax.crypto.Cipher.getInstance(algorithm, provider);
            } else
            {
                throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm + " at the " + provider.getName() + " provider");
            }
        }
        int combinations = comps.Length - 1;
        int maxC = (1 << combinations) - 1;
        bool found = false;
        for(int i = 0; i <= maxC; i++)
        {
            global::System.String trans = comps[0] + createCipherAlg(comps, 0, maxC - i);
            if(check(trans, global::br.com.prinodor.jca.EngineType.TYPE_CIPHER, provider))
            {
                found = true;
                break;
            }
        }

        if(!found)
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        if(cat.isDebugEnabled())
            cat.debug((global::System.Object)("createCipher: calling Cipher.getInstance(" + algorithm + ",(Provider) " + provider.getName() + ")"));
        return global::javax.crypto.Cipher.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Key agreement lookup across all providers, with the usual check-then-create order.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.KeyAgreement createKeyAgreement(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_AGREEMENT))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.KeyAgreement.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider key agreement. An unknown provider name fails inside check.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::javax.crypto.KeyAgreement createKeyAgreement(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_AGREEMENT, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.KeyAgreement.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Declares only NoSuchAlgorithmException, so the NoSuchProviderException that name-based
    /// getInstance throws when no registered provider has this name is rethrown as
    /// NoSuchAlgorithmException with the original text appended.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.KeyAgreement createKeyAgreement(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_AGREEMENT, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        try
        {
            return global::javax.crypto.KeyAgreement.getInstance(algorithm, provider.getName());
        }
        catch(global::java.security.NoSuchProviderException e)
        {
            throw new global::java.security.NoSuchAlgorithmException("Unexpected error: " + e);
        }
    }
    
    /// <summary>
    /// Key generator lookup across all providers.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.KeyGenerator createKeyGenerator(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_GEN))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.KeyGenerator.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider key generator with the same exception split.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::javax.crypto.KeyGenerator createKeyGenerator(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_GEN, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.KeyGenerator.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Same rewrapping as the Provider-object key agreement: a provider name missing from the
    /// registry becomes NoSuchAlgorithmException.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.KeyGenerator createKeyGenerator(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_KEY_GEN, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        try
        {
            return global::javax.crypto.KeyGenerator.getInstance(algorithm, provider.getName());
        }
        catch(global::java.security.NoSuchProviderException e)
        {
            throw new global::java.security.NoSuchAlgorithmException("Unexpected error:" + e);
        }
    }
    
    /// <summary>
    /// MAC lookup across all providers.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.Mac createMac(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_MAC))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.Mac.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider MAC. An unknown name fails inside check before creation.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::javax.crypto.Mac createMac(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_MAC, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.Mac.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object MAC. The name-based creation's NoSuchProviderException is rewrapped to fit
    /// the single declared exception.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.Mac createMac(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_MAC, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        try
        {
            return global::javax.crypto.Mac.getInstance(algorithm, provider.getName());
        }
        catch(global::java.security.NoSuchProviderException e)
        {
            throw new global::java.security.NoSuchAlgorithmException("Unexpected error:" + e);
        }
    }
    
    /// <summary>
    /// Secret key factory lookup across all providers.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.SecretKeyFactory createSecretKeyFactory(global::System.String algorithm)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SECRET_KEY_FACTORY))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.SecretKeyFactory.getInstance(algorithm);
    }
    
    /// <summary>
    /// Named-provider secret key factory with the same exception split.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
    public virtual global::javax.crypto.SecretKeyFactory createSecretKeyFactory(global::System.String algorithm, global::System.String provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SECRET_KEY_FACTORY, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        else
            return global::javax.crypto.SecretKeyFactory.getInstance(algorithm, provider);
    }
    
    /// <summary>
    /// Provider-object secret key factory. Its NoSuchProviderException is rewrapped as
    /// NoSuchAlgorithmException like the other single-exception overloads.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    public virtual global::javax.crypto.SecretKeyFactory createSecretKeyFactory(global::System.String algorithm, global::java.security.Provider provider)
    {
        if(!check(algorithm, global::br.com.prinodor.jca.EngineType.TYPE_SECRET_KEY_FACTORY, provider))
            throw new global::java.security.NoSuchAlgorithmException("Algorithm not found :" + algorithm);
        try
        {
            return global::javax.crypto.SecretKeyFactory.getInstance(algorithm, provider.getName());
        }
        catch(global::java.security.NoSuchProviderException e)
        {
            throw new global::java.security.NoSuchAlgorithmException("Unexpected error:" + e);
        }
    }
    
    /// <summary>
    /// Delegates to ObjectImpl.jloToString to produce the Java-style string form of this object.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
    public override global::System.String ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
    
    [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual global::System.Object MemberwiseClone()
    {
        // ObjectImpl.clone runs first and its result is discarded. Any exception it throws
        // propagates before the shallow copy from base.MemberwiseClone is made.
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}

}

#pragma warning restore 209
#pragma warning restore 108
#pragma warning restore 162
