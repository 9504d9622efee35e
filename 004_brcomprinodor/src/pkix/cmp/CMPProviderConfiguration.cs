/*
 * Holds the factories the CMP code uses to get digests, MACs, algorithm parameters, ciphers, key
 * factories, key generators, secure randoms and signatures. Each cryptographic role has its own
 * field: certificate-status hashing, DH-based and password-based MAC protection, encrypted values,
 * proof-of-possession challenges, and signing and verifying. The constructor fills every role with
 * a static default from DefaultFactories and creates a fresh CRMFProviderConfiguration, so a new
 * instance is usable at once. Callers then swap single roles through the setters, and CMP message
 * classes receive the instance as the providerConf argument of getBody and decodeBody.
 */
namespace br.com.prinodor.pkix.cmp
{
    using System;
    using br.com.prinodor.pkix.crmf;
    using br.com.prinodor.providerconf;
    
    /// <summary>
    /// Extends DefaultFactories, but the constructor still reads the default constants through the
    /// class name.
    /// </summary>
    public class CMPProviderConfiguration
        : DefaultFactories
    {
        /// <summary>
        /// The nested configuration for the CRMF layer. Unlike the factory fields, its setter
        /// accepts null, so this field can become null after construction.
        /// </summary>
        private CRMFProviderConfiguration crmfProviderConf;

        /// <summary>
        /// Factory used for certificate-status digests. The constructor starts it at
        /// DEFAULT_MESSAGE_DIGEST_FACTORY.
        /// </summary>
        private MessageDigestFactory certStatusMessageDigestFactory;

        /// <summary>
        /// The dhbm and pbm fields pair up. Each of the two protection schemes has its own
        /// algorithm-parameters factory and MAC factory, and pbm also has a secure-random factory.
        /// </summary>
        private AlgorithmParametersFactory dhbmProtAlgParamFactory;

        private MacFactory dhbmProtMacFactory;

        /// <summary>
        /// Seven encValue fields follow. They keep separate cipher factories for the asymmetric and
        /// symmetric sides of encryption and decryption, plus key-factory, key-generator and
        /// secret-key-factory roles, so each one can be replaced independently.
        /// </summary>
        private KeyFactoryFactory encValuePrvKeyFactory;

        private CipherFactory encValueAssymCipherFactory;

        private KeyGeneratorFactory encValueSymmKeyGenFactory;

        private CipherFactory encValueSymCipherFactory;

        private CipherFactory encValueAssymDecCipherFactory;

        private SecretKeyFactoryFactory encValueSecretKeyFactory;

        private CipherFactory encValueSymDecCipherFactory;

        private AlgorithmParametersFactory pbmProtAlgParamFactory;

        private MacFactory pbmProtMacFactory;

        private SecureRandomFactory pbmProtSecureRandomFactory;

        /// <summary>
        /// Six popChall fields cover the challenge side of proof of possession: encryption,
        /// decryption and message cipher factories, two digest factories and a random source.
        /// </summary>
        private CipherFactory popChallAssymCipherFactory;

        private MessageDigestFactory popChallMessageDigest;

        private CipherFactory popChallAssymDecCipherFactory;

        private MessageDigestFactory popChallRespMessageDigest;

        private SecureRandomFactory popChallSecureRandomFactory;

        private CipherFactory popChallMessageCipherFactory;

        /// <summary>
        /// Signing and verifying use separate signature factories, so a caller can replace one
        /// without touching the other.
        /// </summary>
        private SignatureFactory sigProtSignatureFactory;

        private SignatureFactory sigProtVerSignatureFactory;

        /// <summary>
        /// Returns the current factory. Right after construction this is the DefaultFactories
        /// constant, unless a setter has replaced it.
        /// </summary>
        public virtual MessageDigestFactory getCertStatusMessageDigestFactory()
        {
            return certStatusMessageDigestFactory;
        }

        public virtual void setCertStatusMessageDigestFactory
            (MessageDigestFactory factory)
        {
            // A null argument is ignored and the previous factory stays. Every factory setter in
            // this class follows the same rule, so none of the factory fields can be set to null
            // once the constructor has run.
            if (factory != null)
                certStatusMessageDigestFactory = factory;
        }

        public virtual AlgorithmParametersFactory getDhbmProtAlgParamFactory()
        {
            return dhbmProtAlgParamFactory;
        }

        public virtual void setDhbmProtAlgParamFactory
            (AlgorithmParametersFactory factory)
        {
            if (factory != null)
                dhbmProtAlgParamFactory = factory;
        }

        public virtual MacFactory getDhbmProtMacFactory()
        {
            return dhbmProtMacFactory;
        }

        /// <summary>
        /// Passing null leaves the current MAC factory in place instead of clearing it.
        /// </summary>
        public virtual void setDhbmProtMacFactory(MacFactory factory)
        {
            if (factory != null)
                dhbmProtMacFactory = factory;
        }

        public virtual KeyFactoryFactory getEncValuePrvKeyFactory()
        {
            return encValuePrvKeyFactory;
        }

        public virtual void setEncValuePrvKeyFactory
            (KeyFactoryFactory factory)
        {
            if (factory != null)
                encValuePrvKeyFactory = factory;
        }

        public virtual CipherFactory getEncValueAssymCipherFactory()
        {
            return encValueAssymCipherFactory;
        }

        public virtual void setEncValueAssymCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                encValueAssymCipherFactory = factory;
        }

        public virtual KeyGeneratorFactory getEncValueSymmKeyGenFactory()
        {
            return encValueSymmKeyGenFactory;
        }

        /// <summary>
        /// Replaces the key generator used for symmetric keys. Null is ignored, as in the other
        /// setters.
        /// </summary>
        public virtual void setEncValueSymmKeyGenFactory
            (KeyGeneratorFactory factory)
        {
            if (factory != null)
                encValueSymmKeyGenFactory = factory;
        }

        public virtual CipherFactory getEncValueSymCipherFactory()
        {
            return encValueSymCipherFactory;
        }

        public virtual void setEncValueSymCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                encValueSymCipherFactory = factory;
        }

        public virtual CipherFactory getEncValueAssymDecCipherFactory()
        {
            return encValueAssymDecCipherFactory;
        }

        /// <summary>
        /// The decryption cipher factories have their own setters, so replacing an encryption
        /// factory leaves the matching decryption factory unchanged.
        /// </summary>
        public virtual void setEncValueAssymDecCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                encValueAssymDecCipherFactory = factory;
        }

        public virtual SecretKeyFactoryFactory getEncValueSecretKeyFactory()
        {
            return encValueSecretKeyFactory;
        }

        public virtual void setEncValueSecretKeyFactory
            (SecretKeyFactoryFactory factory)
        {
            if (factory != null)
                encValueSecretKeyFactory = factory;
        }

        public virtual CipherFactory getEncValueSymDecCipherFactory()
        {
            return encValueSymDecCipherFactory;
        }

        public virtual void setEncValueSymDecCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                encValueSymDecCipherFactory = factory;
        }

        public virtual AlgorithmParametersFactory getPbmProtAlgParamFactory()
        {
            return pbmProtAlgParamFactory;
        }

        public virtual void setPbmProtAlgParamFactory
            (AlgorithmParametersFactory factory)
        {
            if (factory != null)
                pbmProtAlgParamFactory = factory;
        }

        public virtual MacFactory getPbmProtMacFactory()
        {
            return pbmProtMacFactory;
        }

        public virtual void setPbmProtMacFactory(MacFactory factory)
        {
            if (factory != null)
                pbmProtMacFactory = factory;
        }

        public virtual SecureRandomFactory getPbmProtSecureRandomFactory()
        {
            return pbmProtSecureRandomFactory;
        }

        /// <summary>
        /// The password-based protection path gets its randomness from this factory. Null keeps the
        /// current one.
        /// </summary>
        public virtual void setPbmProtSecureRandomFactory
            (SecureRandomFactory factory)
        {
            if (factory != null)
                pbmProtSecureRandomFactory = factory;
        }

        public virtual CipherFactory getPopChallAssymCipherFactory()
        {
            return popChallAssymCipherFactory;
        }

        public virtual void setPopChallAssymCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                popChallAssymCipherFactory = factory;
        }

        public virtual MessageDigestFactory getPopChallMessageDigest()
        {
            return popChallMessageDigest;
        }

        public virtual void setPopChallMessageDigest
            (MessageDigestFactory factory)
        {
            if (factory != null)
                popChallMessageDigest = factory;
        }

        public virtual CipherFactory getPopChallAssymDecCipherFactory()
        {
            return popChallAssymDecCipherFactory;
        }

        public virtual void setPopChallAssymDecCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                popChallAssymDecCipherFactory = factory;
        }

        public virtual MessageDigestFactory getPopChallRespMessageDigest()
        {
            return popChallRespMessageDigest;
        }

        public virtual void setPopChallRespMessageDigest
            (MessageDigestFactory factory)
        {
            if (factory != null)
                popChallRespMessageDigest = factory;
        }

        public virtual SecureRandomFactory getPopChallSecureRandomFactory()
        {
            return popChallSecureRandomFactory;
        }

        /// <summary>
        /// Replaces the random source for proof-of-possession challenges. Null keeps the current
        /// one.
        /// </summary>
        public virtual void setPopChallSecureRandomFactory
            (SecureRandomFactory factory)
        {
            if (factory != null)
                popChallSecureRandomFactory = factory;
        }

        public virtual CipherFactory getPopChallMessageCipherFactory()
        {
            return popChallMessageCipherFactory;
        }

        public virtual void setPopChallMessageCipherFactory
            (CipherFactory factory)
        {
            if (factory != null)
                popChallMessageCipherFactory = factory;
        }

        public virtual SignatureFactory getSigProtSignatureFactory()
        {
            return sigProtSignatureFactory;
        }

        /// <summary>
        /// Sets the factory used for signing. The verifying factory is set separately through
        /// setSigProtVerSignatureFactory.
        /// </summary>
        public virtual void setSigProtSignatureFactory
            (SignatureFactory factory)
        {
            if (factory != null)
                sigProtSignatureFactory = factory;
        }

        public virtual SignatureFactory getSigProtVerSignatureFactory()
        {
            return sigProtVerSignatureFactory;
        }

        public virtual void setSigProtVerSignatureFactory
            (SignatureFactory factory)
        {
            if (factory != null)
                sigProtVerSignatureFactory = factory;
        }

        /// <summary>
        /// Stores the argument as given, with no null check. This differs from the factory setters,
        /// which ignore null.
        /// </summary>
        public virtual void setCRMFProviderConfiguration
            (CRMFProviderConfiguration providerConf)
        {
            crmfProviderConf = providerConf;
        }
        
        /// <summary>
        /// Returns the stored CRMF configuration itself, so changes made through it affect this
        /// configuration too.
        /// </summary>
        public virtual CRMFProviderConfiguration getCRMFProviderConfiguration()
        {
            return crmfProviderConf;
        }

        /// <summary>
        /// Gives every field a starting value, so the getters return non-null results until
        /// setCRMFProviderConfiguration is given null.
        /// </summary>
        public CMPProviderConfiguration()
        {
            // Each CMP configuration gets its own CRMF configuration object instead of sharing
            // one.
            crmfProviderConf = new CRMFProviderConfiguration();
            certStatusMessageDigestFactory = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
            dhbmProtAlgParamFactory = DefaultFactories.DEFAULT_ALGORITHM_PARAMETERS_FACTORY;
            dhbmProtMacFactory = DefaultFactories.DEFAULT_MAC_FACTORY;
            encValuePrvKeyFactory = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
            // Seven cipher roles are assigned the same DEFAULT_CIPHER_FACTORY member, and the
            // digest, MAC, parameters, random and signature roles likewise share their own
            // constants. Replacing one role through its setter changes only that field.
            encValueAssymCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            encValueSymmKeyGenFactory = DefaultFactories.DEFAULT_KEY_GENERATOR_FACTORY;
            encValueSymCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            encValueAssymDecCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            encValueSecretKeyFactory = DefaultFactories.DEFAULT_SECRET_KEY_FACTORY_FACTORY;
            encValueSymDecCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            pbmProtAlgParamFactory = DefaultFactories.DEFAULT_ALGORITHM_PARAMETERS_FACTORY;
            pbmProtMacFactory = DefaultFactories.DEFAULT_MAC_FACTORY;
            pbmProtSecureRandomFactory = DefaultFactories.DEFAULT_SECURE_RANDOM_FACTORY;
            popChallAssymCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            popChallMessageDigest = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
            popChallAssymDecCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            popChallRespMessageDigest = DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
            popChallSecureRandomFactory = DefaultFactories.DEFAULT_SECURE_RANDOM_FACTORY;
            popChallMessageCipherFactory = DefaultFactories.DEFAULT_CIPHER_FACTORY;
            sigProtSignatureFactory = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
            sigProtVerSignatureFactory = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
        }

        /// <summary>
        /// Hides object.MemberwiseClone with a public virtual method.
        /// </summary>
        public new virtual object MemberwiseClone()
        {
            // Calls the com.ms.vjsharp runtime's clone helper on this, then returns the shallow
            // copy from base.MemberwiseClone. The copy shares the factory objects and the same
            // CRMF configuration instance.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override String ToString()
        {
            // The text comes from the com.ms.vjsharp runtime's Java-style toString helper, not
            // from a listing of the factories.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
