using System;

using br.com.prinodor.j128;
using br.com.prinodor.j128.provider;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.security;
using java.security.interfaces;
using java.security.spec;

namespace br.com.prinodor.pkcs.pkcs11.provider {
	/// <summary>
    /// Provider functions for key pair generation
    /// </summary>
	public class PKCS11KeyPairGeneratorSpi : StructuredKeyPairGeneratorSpi {
		/// <summary>
        /// Category for PKCS11KeyPairGeneratorSpi logger 
        /// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PKCS11KeyPairGeneratorSpi));
        /// <summary>
        /// Token's context
        /// </summary>
		private TokenContext context;
        /// <summary>
        /// Key pair generation strategy
        /// </summary>
		private KeyPairGeneratorStrategy strategy;
        /// <summary>
        /// Key pair generation parameters
        /// </summary>
		private sbyte[] @params;
        /// <summary>
        /// Template Attribute Map for the Private Key Attributes
        /// </summary>
		private TemplateAttributeMap privMap;
        /// <summary>
        /// Template Attribute Map for the Public Key's Attributes
        /// </summary>
		private TemplateAttributeMap pubMap;

        /// <summary>
        /// Creates an instance of the key pair generator SPI.
        /// </summary>
        /// <param name="context">token context</param>
        /// <param name="strategy">key pair generation strategy</param>
		[JavaFlags(4)]
		public PKCS11KeyPairGeneratorSpi(TokenContext context, KeyPairGeneratorStrategy strategy) : base(strategy.getAlgorithm()) {
			// The token context and strategy are taken as given here, so this path skips the
			// licence check and the engine lookup done by the no-argument constructor.
			this.strategy = strategy;
			this.context = context;
		}
		
        /// <summary>
        /// Results from the java authentication and security architecture (JCA) engine mechanism.
        /// </summary>
        /// <param name="alg">alg</param>
		public PKCS11KeyPairGeneratorSpi(String alg) : this() {
		}

        /// <summary>
        /// Creates an instance of the key pair generator SPI.
        /// </summary>
        public PKCS11KeyPairGeneratorSpi() : base("PKCS11KeyPairGenerator") {
            // The licence check runs before any engine or provider lookup, so an unlicensed caller
            // fails before touching the token.
            License.checkJ128SmartCardLicense();

			// The casts assume this SPI was registered through PKCS11KeyPairGeneratorEngineInfo
			// under a PKCS11Provider; any other registration fails here with a cast error.
			PKCS11KeyPairGeneratorEngineInfo info = (PKCS11KeyPairGeneratorEngineInfo) (getEngineInformation());
			strategy = info.getKeyPairGeneratorStrategy();
			PKCS11Provider prov = (PKCS11Provider)(getProvider());
			context = prov.getTokenContext();
		}

		/// <summary>
		/// Initializes the key pair generator spi with the receiving key's length.
		/// </summary>
		/// <param name="keysize">receiving key's length.</param>
		/// <param name="random">a source of randomness.</param>
        /// see java.security.KeyPairGenerator.initialize(int keysize, SecureRandom random)
		public override void initialize(int keysize, SecureRandom random) {
			try {
				// A size-only initialization always uses default public and private key attributes
				// and never allows the size to be adjusted, so a size above the token maximum is
				// rejected.
				createParams(new PKCS11KeyPairGenSpec(keysize,
				                                      new PublicKeyAttributes(),
				                                      new PrivateKeyAttributes()));
			} catch (InvalidAlgorithmParameterException e) {
				cat.error("Error creating key pair", e);
				// The checked parameter exception is rewrapped as KeyPairGeneratorException,
				// because this overload of initialize does not declare it.
				throw new KeyPairGeneratorException("Error creating key pair:" + e.getMessage());
			}
		}

		/// <summary>
		/// Initializes the key pair generator spi with a set of parameters.
		/// </summary>
		/// <param name="params">key pair generation parameters.</param>
		/// <param name="random">a source of randomness.</param>
		///<exception cref="InvalidAlgorithmParameterException" />
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		public override void initialize(AlgorithmParameterSpec @params, SecureRandom random) {
			PKCS11KeyPairGenSpec pkcs11Spec;
			// A spec that is not a PKCS11KeyPairGenSpec is wrapped with default key attributes;
			// its key size stays zero, so the size check below passes and the sub-parameters are
			// used.
			if (@params is PKCS11KeyPairGenSpec)
				pkcs11Spec = (PKCS11KeyPairGenSpec)@params;
			else
				pkcs11Spec = new PKCS11KeyPairGenSpec(@params, 
                                                      new PublicKeyAttributes(),
                                                      new PrivateKeyAttributes());

			createParams(pkcs11Spec);
		}

		/// <summary>
		/// Creates the PKCS #11 key pair generation parameters.
		/// </summary>
		/// <exception cref="InvalidAlgorithmParameterException" />
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
        private void createParams(PKCS11KeyPairGenSpec spec) {
            // The token's mechanism limits decide whether the requested size is accepted, shrunk
            // or rejected.
            MechanismType type = strategy.getMechanism();
            Token token = context.getToken();
            MechanismInformation info = null;
            try {
                // A CryptokiException is reported as an InvalidAlgorithmParameterException carrying
                // the token error.
                info = token.getMechanismInfo(type);
            } catch (CryptokiException ex) {
                cat.error("Error retrieving mechanism information", ex);
                throw new InvalidAlgorithmParameterException("Error retrieving mechanism information:" + ex);
            }
            int maxKeySize = info.getMaxKeySize();

            // Example: if the token reports 2048 and 4096 is requested, an adjustable spec is
            // rebuilt at 2048, and a non-adjustable one is rejected.
            if (maxKeySize < spec.getKeySize()) {
                if (spec.isKeySizeAdjustable()) {
                    // The rebuilt spec keeps both attribute sets but carries no sub-parameters, so
                    // only the key size path below is taken.
                    PKCS11KeyPairGenSpec spec2 = new PKCS11KeyPairGenSpec(maxKeySize,
                                                spec.getPubKeyAttributes(),
                                                spec.getPrivKeyAttributes());
                    spec = spec2;
                } else {
                    throw new InvalidAlgorithmParameterException("The key's length supplied is bigger than the supported by the token");
                }
            }

            // The casts require both attribute objects to be KeyAttributes; the maps are stored so
            // that generateKeyPair sends the same templates that were used to build the
            // parameters.
            privMap = ((KeyAttributes) spec.getPrivKeyAttributes()).getCreationTemplateMap();
            pubMap = ((KeyAttributes) spec.getPubKeyAttributes()).getCreationTemplateMap();
			CryptokiFunctions functions = context.getFunctions();
			// When both are set, sub-parameters take precedence over the key size.
			if (spec.hasSubParams())
				@params = strategy.createParams(spec.getSubParams(), privMap, pubMap, functions);
			else
				@params = strategy.createParams(spec.getKeySize(), privMap, pubMap, functions);
		}

		/// <summary>
		/// Generates a key pair.
		/// </summary>
		/// <returns>a generated key pair.</returns>
		public override KeyPair generateKeyPair() {
			// generateKeyPair relies on initialize having set @params, pubMap and privMap; called
			// first, it hits null maps.
			CryptokiFunctions functions = context.getFunctions();
			Session session;
			try {
				// The session is requested with true, and a failure is reported as
				// KeyPairGeneratorException.
				session = context.getSession(true);
			} catch (CryptokiException ex) {
				cat.error("Error generating key pair", ex);
				throw new KeyPairGeneratorException("Error generating key pair:" + ex);
			}
			MechanismType type = strategy.getMechanism();
			GenerateKeyPairResult result = functions.generateKeyPair(session.getHandle(), type, @params, pubMap.getTemplateAttributes(), privMap.getTemplateAttributes());
			// Any non-zero PKCS#11 return value counts as failure, and no key handles are read in
			// that case.
			if (result.getResult().getValue() != 0)
				throw new KeyPairGeneratorException("Error creating key pair :" + result.getResult());
			
			// Retrieve the generated keys
			Handle pubHandle = result.getPublicKeyHandle();
			Handle privHandle = result.getPrivateKeyHandle();
			// The handles are resolved through the token's object store so that the JCE keys wrap
			// token objects, not key material.
			PublicKeyObject pubObject = this.getPublicKeyObject(pubHandle);
			PrivateKeyObject privObject = this.getPrivateKeyObject(privHandle);
			
			// Create and return PKCS #11 JCE key pair
			PublicKey publicKey = new PKCS11PublicKey(strategy.getAlgorithm(), pubObject);
			PrivateKey privateKey = new PKCS11PrivateKey(strategy.getAlgorithm(), privObject);
			return new KeyPair(publicKey, privateKey);
		}
				
		/// <summary>
        /// Returns the public key object this handle points to
        /// </summary>
        /// <param name="handle">public key handle</param>
        /// <returns>a public key object</returns>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyPairGeneratorException;")]
        private PublicKeyObject getPublicKeyObject(Handle handle) {
            Token token = context.getToken();
            ObjectStore objectStore = token.getObjectStore();
            try {
                // The cast assumes the handle refers to a public key object; any other object type
                // raises a cast error instead of KeyPairGeneratorException.
                return (PublicKeyObject) objectStore.getByHandle(handle);
            } catch (CryptokiException ex) {
                throw new KeyPairGeneratorException("Error retrieving public key", ex);
            }
        }
		
        /// <summary>
        /// Returns the private key object this handle points to
        /// </summary>
        /// <param name="handle">private key handle</param>
        /// <returns>a private key object</returns>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyPairGeneratorException;")]
        private PrivateKeyObject getPrivateKeyObject(Handle handle) {
            Token token = context.getToken();
            ObjectStore objectStore = token.getObjectStore();
            try {
                // The cast assumes the handle refers to a private key object, as in the public key
                // lookup.
                return (PrivateKeyObject) objectStore.getByHandle(handle);
            } catch (CryptokiException ex) {
                throw new KeyPairGeneratorException("Error retrieving private key", ex);
            }
        }
    }
}
