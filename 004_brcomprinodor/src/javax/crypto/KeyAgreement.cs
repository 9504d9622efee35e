using java.lang;
using java.security;
using java.security.spec;

namespace javax.crypto
{
/// <summary>
/// Wraps a provider's KeyAgreementSpi. Every operation except init requires a successful init
/// first.
/// </summary>
public class  KeyAgreement
{
    private KeyAgreementSpi keyAgreeSpi;
    private Provider provider;
    private string algorithm;
    private bool initialized;

    // this constructor used only by factory method.
    public KeyAgreement(KeyAgreementSpi keyAgreeSpi, Provider provider, string algorithm) {
        this.keyAgreeSpi = keyAgreeSpi;
        this.provider = provider;
        this.algorithm = algorithm;
        initialized = false;
    }

    // get methods to return characteristics of opaque key
    // agreement instance
    public string getAlgorithm() {
        return algorithm;
    }

    public Provider getProvider() {
        return provider;
    }

    // find keyagreement object and return a new instance of it.
    public static KeyAgreement getInstance(string algorithm) 
        {
        try {
            // Any NoSuchProviderException is reported as an unknown algorithm.
            return(getInstance(algorithm, (string)null));
        } catch (NoSuchProviderException) {
            throw new NoSuchAlgorithmException(
                        algorithm + " not found");
            
        }
    }

    // find a key agreement generator through look up services and
    // return a new instance of it.
    public static KeyAgreement getInstance(string algorithm, string
provider) 
    {
        // try to locate the implementation
        string type = "KeyAgreement";
        try {
            // objs[0] must be the KeyAgreementSpi and objs[1] its Provider. An unknown provider
            // name surfaces as NoSuchAlgorithmException, indistinguishable from an unknown
            // algorithm.
            object[] objs = Factory.getImpl(algorithm, type, provider);
            return new KeyAgreement((KeyAgreementSpi) objs[0],
                      (Provider)objs[1], algorithm);
        } catch (NoSuchProviderException) {
            throw new NoSuchAlgorithmException(algorithm + " not found");
        }
    }

    // initialize this keyagreement with the given key
    public void init(Key key)
    {
        // A new SecureRandom is created for each init that lacks one.
        SecureRandom random = new SecureRandom();
        keyAgreeSpi.engineInit(key, random);
        // Set only after engineInit returns, so a failing engineInit leaves the previous state.
        initialized = true;
    }
  
    // initialize this keyagreement with the given key and a source
    // of randomness
    public void init(Key key, SecureRandom random)
    {
        keyAgreeSpi.engineInit(key, random);
        initialized = true;
    }

    // intialize this keyagreement with a key and a set of algorithm parameters
    public void init(Key key, AlgorithmParameterSpec @params)
    {
        SecureRandom random = new SecureRandom();
        keyAgreeSpi.engineInit(key, @params, random);
        initialized = true;
    }
    
    

    // initialize this keyagreement with a key, a set of algorithm parameters, and
    // a source of randomness
    public void init(Key key, AlgorithmParameterSpec @params, SecureRandom random)
    {
        keyAgreeSpi.engineInit(key, @params, random);
        initialized = true;
    }

    // execute the next phase in the keyAgreement token
    public Key doPhase(Key key, bool lastPhase) 
    {
        // The flag is not cleared, so several phases may follow one init. lastPhase tells the
        // engine which phase is final.
        checkState();
        return keyAgreeSpi.engineDoPhase(key, lastPhase);
    }

    // generate the secret from the keyAgreement object.
    // This should be called after all the keyAGreements used
    // in the protocol have been added with DoPhase method.
    public sbyte[] generateSecret() {
        // Like Cipher.doFinal, this does not clear the initialized flag. Whether a second secret
        // can be generated is up to the engine.
        checkState();
        return keyAgreeSpi.engineGenerateSecret();
    }

    // generate the secret from the keyAgreement object in a user supplied
    // buffer
    public int generateSecret(sbyte[] sharedSecret, int offset) 
        {
        checkState();
        // Writes the secret into sharedSecret from offset and returns the number of bytes written.
        return keyAgreeSpi.engineGenerateSecret(sharedSecret, offset); 
    }

    // create a key object from the negotiated secret for the given algorithm.
    public SecretKey generateSecret(string algorithm) {
        // The algorithm argument names the secret key type, not this agreement's algorithm.
        checkState();
        return keyAgreeSpi.engineGenerateSecret(algorithm);
    }

    // throws IllegalStateException if this object is not initalized.
    private void checkState()
            {
                if (!initialized)
                    throw new IllegalStateException("KeyAgreement must be initialized first");
            }
}
}
