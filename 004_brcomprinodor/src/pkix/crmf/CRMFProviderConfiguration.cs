/*
 * Holds the set of crypto factory objects that CRMF code draws on for key encipherment, signature
 * proof-of-possession, password-based MACs, random numbers and encrypted private-key archive
 * options. The constructor fills every slot with a default, and each slot has its own virtual
 * getter and setter so callers or subclasses can replace single factories after construction. Most
 * defaults come from the inherited DefaultFactories constants. The password-based MAC default is a
 * nested DefaultPBMacFactory held in a static field, so every configuration starts out pointing at
 * the same instance.
 */
using System;

using br.com.prinodor.jca;
using br.com.prinodor.providerconf;

namespace br.com.prinodor.pkix.crmf {
	public class CRMFProviderConfiguration : DefaultFactories {
		/// <summary>
		/// One instance shared by all configurations; createPBMac keeps no per-call state on the
		/// object, so sharing it needs no copy per configuration.
		/// </summary>
		private static readonly PBMacFactory DEFAULT_PBMAC_FACTORY = new DefaultPBMacFactory();
		
        /// <summary>
        /// Factories used for key encipherment, kept apart from the proof-of-possession and
        /// archive-option slots so each role can be swapped independently.
        /// </summary>
        private CipherFactory keyEncCipherFactory;
        private KeyFactoryFactory keyEncKeyFactoryFactory;
        
        /// <summary>
        /// Signature proof-of-possession needs a signature engine plus a key factory to rebuild the
        /// public key it is checked against.
        /// </summary>
        private SignatureFactory sigPOPSignatureFactory;
        private KeyFactoryFactory sigPOPPublicKeyFactoryFactory;
        private SecureRandomFactory secureRandomFactory;
        
        private CipherFactory keyEncPOPClientCipherFactory;
        
        /// <summary>
        /// Starts as DEFAULT_PBMAC_FACTORY; a replacement only has to implement createPBMac.
        /// </summary>
        private PBMacFactory sigPOPPBMacFactory;

        /// <summary>
        /// Five slots for encrypted private-key archive options: asymmetric and symmetric ciphers,
        /// a secret-key factory, a private-key factory and a key generator.
        /// </summary>
        private CipherFactory encPrivKeyCRMFArcOptionsAsymCipherFactory;
        private CipherFactory encPrivKeyCRMFArcOptionsSymmCipherFactory;
        private SecretKeyFactoryFactory encPrivKeyCRMFArcOptionsSymmKeyFactoryFactory;
        private KeyFactoryFactory encPrivKeyCRMFArcOptionsPrivKeyFactoryFactory;
        private KeyGeneratorFactory encPrivKeyCRMFArcOptionsKeyGenFactory;
        
		/// <summary>
		/// Setters store the argument unchecked, so a null passed here is handed back unchanged by
		/// the matching getter.
		/// </summary>
		public virtual void setKeyEncCipherFactory(CipherFactory keyEncCipherFactory)
		{
			this.keyEncCipherFactory = keyEncCipherFactory;
		}

		public virtual CipherFactory getKeyEncCipherFactory()
		{
			return keyEncCipherFactory;
		}

		public virtual void setKeyEncKeyFactoryFactory(KeyFactoryFactory keyEncKeyFactoryFactory)
		{
			this.keyEncKeyFactoryFactory = keyEncKeyFactoryFactory;
		}

		public virtual KeyFactoryFactory getKeyEncKeyFactoryFactory()
		{
			return keyEncKeyFactoryFactory;
		}

		public virtual void setSigPOPSignatureFactory(SignatureFactory sigPOPSignatureFactory)
		{
			this.sigPOPSignatureFactory = sigPOPSignatureFactory;
		}

		public virtual SignatureFactory getSigPOPSignatureFactory()
		{
			return sigPOPSignatureFactory;
		}

		public virtual void setSigPOPPublicKeyFactoryFactory(KeyFactoryFactory sigPOPPublicKeyFactoryFactory)
		{
			this.sigPOPPublicKeyFactoryFactory = sigPOPPublicKeyFactoryFactory;
		}

		public virtual KeyFactoryFactory getSigPOPPublicKeyFactoryFactory()
		{
			return sigPOPPublicKeyFactoryFactory;
		}

		public virtual void setSecureRandomFactory(SecureRandomFactory secureRandomFactory)
		{
			this.secureRandomFactory = secureRandomFactory;
		}

		public virtual SecureRandomFactory getSecureRandomFactory()
		{
			return secureRandomFactory;
		}

		public virtual void setKeyEncPOPClientCipherFactory(CipherFactory keyEncPOPClientCipherFactory)
		{
			this.keyEncPOPClientCipherFactory = keyEncPOPClientCipherFactory;
		}

		public virtual CipherFactory getKeyEncPOPClientCipherFactory()
		{
			return keyEncPOPClientCipherFactory;
		}

		public virtual void setSigPOPPBMacFactory(PBMacFactory sigPOPPBMacFactory)
		{
			this.sigPOPPBMacFactory = sigPOPPBMacFactory;
		}

		public virtual PBMacFactory getSigPOPPBMacFactory()
		{
			return sigPOPPBMacFactory;
		}

		public virtual void  setEncPrivKeyCRMFArcOptionsAsymCipherFactory(CipherFactory encPrivKeyCRMFArcOptionsAsymCipherFactory)
		{
			this.encPrivKeyCRMFArcOptionsAsymCipherFactory = encPrivKeyCRMFArcOptionsAsymCipherFactory;
		}

		public virtual CipherFactory getEncPrivKeyCRMFArcOptionsAsymCipherFactory()
		{
			return encPrivKeyCRMFArcOptionsAsymCipherFactory;
		}

		public virtual void setEncPrivKeyCRMFArcOptionsSymmCipherFactory(CipherFactory encPrivKeyCRMFArcOptionsSymmCipherFactory)
		{
			this.encPrivKeyCRMFArcOptionsSymmCipherFactory = encPrivKeyCRMFArcOptionsSymmCipherFactory;
		}

		public virtual CipherFactory getEncPrivKeyCRMFArcOptionsSymmCipherFactory()
		{
			return encPrivKeyCRMFArcOptionsSymmCipherFactory;
		}

		public virtual void  setEncPrivKeyCRMFArcOptionsSymmKeyFactoryFactory(SecretKeyFactoryFactory encPrivKeyCRMFArcOptionsSymmKeyFactoryFactory)
		{
			this.encPrivKeyCRMFArcOptionsSymmKeyFactoryFactory = encPrivKeyCRMFArcOptionsSymmKeyFactoryFactory;
		}

		public virtual SecretKeyFactoryFactory getEncPrivKeyCRMFArcOptionsSymmKeyFactoryFactory()
		{
			return encPrivKeyCRMFArcOptionsSymmKeyFactoryFactory;
		}

		public virtual void setEncPrivKeyCRMFArcOptionsPrivKeyFactoryFactory(KeyFactoryFactory encPrivKeyCRMFArcOptionsPrivKeyFactoryFactory)
		{
			this.encPrivKeyCRMFArcOptionsPrivKeyFactoryFactory = encPrivKeyCRMFArcOptionsPrivKeyFactoryFactory;
		}

		public virtual KeyFactoryFactory getEncPrivKeyCRMFArcOptionsPrivKeyFactoryFactory()
		{
			return encPrivKeyCRMFArcOptionsPrivKeyFactoryFactory;
		}

		public virtual void setEncPrivKeyCRMFArcOptionsKeyGenFactory(KeyGeneratorFactory encPrivKeyCRMFArcOptionsKeyGenFactory)
		{
			this.encPrivKeyCRMFArcOptionsKeyGenFactory = encPrivKeyCRMFArcOptionsKeyGenFactory;
		}

		public virtual KeyGeneratorFactory getEncPrivKeyCRMFArcOptionsKeyGenFactory()
		{
			return encPrivKeyCRMFArcOptionsKeyGenFactory;
		}
        /// <summary>
        /// Gives every slot a default, so a fresh configuration is usable without calling any
        /// setter.
        /// </summary>
        public CRMFProviderConfiguration()
		{
			// The same DEFAULT_CIPHER_FACTORY object also fills the POP client and both archive
			// cipher slots; a setter replaces the reference in only its own field and leaves the
			// others on the default.
			keyEncCipherFactory = DEFAULT_CIPHER_FACTORY;
			keyEncKeyFactoryFactory = DEFAULT_KEY_FACTORY_FACTORY;
			
			sigPOPSignatureFactory = DEFAULT_SIGNATURE_FACTORY;
			// Signature POP and the key-encipherment slot start with the same default key factory
			// factory.
			sigPOPPublicKeyFactoryFactory = DEFAULT_KEY_FACTORY_FACTORY;
			secureRandomFactory = DEFAULT_SECURE_RANDOM_FACTORY;
			
			keyEncPOPClientCipherFactory = DEFAULT_CIPHER_FACTORY;
			
			sigPOPPBMacFactory = DEFAULT_PBMAC_FACTORY;

			encPrivKeyCRMFArcOptionsAsymCipherFactory = DEFAULT_CIPHER_FACTORY;
			encPrivKeyCRMFArcOptionsSymmCipherFactory = DEFAULT_CIPHER_FACTORY;
			encPrivKeyCRMFArcOptionsSymmKeyFactoryFactory = DEFAULT_SECRET_KEY_FACTORY_FACTORY;
			encPrivKeyCRMFArcOptionsPrivKeyFactoryFactory = DEFAULT_KEY_FACTORY_FACTORY;
			encPrivKeyCRMFArcOptionsKeyGenFactory = DEFAULT_KEY_GENERATOR_FACTORY;
		}
		
		/// <summary>
		/// Runs the runtime's ObjectImpl.clone hook on this object before returning the shallow
		/// copy from base.MemberwiseClone.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			// Text comes from the runtime helper jloToString rather than from the field values.
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>Implementation of <see cref="PBMacFactory"/> using <i>PBM-PKCS12WithSHA1AndHMACwithSHA1</i>
		/// algorithm.
		/// </summary>
        public class DefaultPBMacFactory : PBMacFactory
        {
            /// <summary>
            /// Builds a MAC keyed from a shared secret, a salt and an iteration count; for example,
            /// salt s with iterationCount 1000 gives a Mac set up for 1000 rounds over s.
            /// </summary>
            public virtual javax.crypto.Mac createPBMac(int iterationCount, sbyte[] salt, sbyte[] key)
            {
                javax.crypto.Mac mac = null;
                try
                {
                    // The engine is looked up by name through the global CryptoFactory, so the
                    // configured provider decides whether this algorithm exists.
                    mac = CryptoFactory.getFactory().createMac("PBM-PKCS12WithSHA1AndHMACwithSHA1");
                    // The key bytes are wrapped as a SecretKeySpec labelled "PBM" and the salt and
                    // count go in as a PBEParameterSpec, which is how the engine receives its
                    // password-based parameters.
                    mac.init((java.security.Key) new javax.crypto.spec.SecretKeySpec(key, "PBM"),
                        (java.security.spec.AlgorithmParameterSpec) new javax.crypto.spec.PBEParameterSpec(salt, iterationCount));
                }
                catch (java.security.NoSuchAlgorithmException e)
                {
                    e.printStackTrace();
                }
                catch (java.security.InvalidKeyException e)
                {
                    e.printStackTrace();
                }
                // When createMac throws NoSuchAlgorithmException, mac is still null here and null
                // is returned.
                return mac;
            }
            
            public virtual System.Object MemberwiseClone()
            {
                // Same clone hook as the outer class: ObjectImpl.clone on this, then a shallow
                // copy.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            public override System.String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }

	}
}
