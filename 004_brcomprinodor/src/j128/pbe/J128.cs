/*
 * Builds password-based MACs for a JCA-style provider. PBMMacSpi is the engine. Its engineInit
 * picks a PBMSchemeFactory, either from the scheme parameters inside a J128PBMParameterSpec or
 * from a static alias map that register fills, and asks that factory for a PBMScheme. The scheme
 * turns the key into password bytes with extractPassword, derives a MAC key in createMac and
 * returns an initialized javax.crypto.Mac, to which the engine forwards every later update and
 * doFinal. The PKCS #12 path derives the key with PKCS12KDF from a digest named in a
 * PBM_PKCS12SchemeAlgSpec, and the PKCS #5 path uses PBKDF2 with a PRF MAC named by a
 * PBKDF2Scheme. DefaultEngineInformation and DefaultProviderInformation hold the names, classes
 * and text that describe engines and providers.
 */
namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// Parameters that bring their own factory. When a J128PBMParameterSpec carries them,
    /// PBMMacSpi.engineInit uses getPBMSchemeFactory instead of its global alias map, so the scheme
    /// is built from this object's algSpec.
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMSchemeParameters;")]
    public class PBM_CMPSchemeParams : PBMSchemeParameters {
        
        private PBM_CMPSchemeAlgSpec algSpec;
        
        private PBM_CMPSchemeParams.Factory factory;
        
        public PBM_CMPSchemeParams(PBM_CMPSchemeAlgSpec algSpec) {
            // The factory is built before algSpec is set. That is harmless, because the factory
            // keeps a reference to this object and reads algSpec only when createPBMScheme runs.
            this.factory = new PBM_CMPSchemeParams.Factory(this);
            this.algSpec = algSpec;
        }
        
        public virtual PBM_CMPSchemeAlgSpec getAlgSpec() {
            return this.algSpec;
        }
        
        public virtual PBMSchemeFactory getPBMSchemeFactory() {
            return this.factory;
        }

        /// <summary>
        /// This is a shallow copy after ObjectImpl.clone. The clone shares algSpec and the same
        /// factory object, whose schemeParams still points at the original, so a clone's factory
        /// builds schemes from the original's algSpec.
        /// </summary>
        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
        
        [JavaFlags(0x22)]
        [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMSchemeFactory;")]
        [InnerAttribute()]
        private class Factory : PBMSchemeFactory {
            
            private PBM_CMPSchemeParams schemeParams;
            
            [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
            public virtual PBMScheme createPBMScheme(string alias) {
                return new PBM_CMPScheme(this.schemeParams.algSpec);
            }
            
            public virtual java.util.Set getAliasSet() {
                // Returns a new empty set, so passing this factory to PBMMacSpi.register adds no
                // alias. It is reached only through the parameters that own it.
                return new java.util.HashSet();
            }
            
            [JavaFlags(0x2)]
            public Factory(PBM_CMPSchemeParams a) {
                this.schemeParams = a;
                ObjectImpl.getClass(a);
            }
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(0x408004)]
            public virtual object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString() {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// PKCS #12 style MAC scheme. extractPassword widens the key's bytes, and createMac derives the
    /// MAC key from them with PKCS12KDF, using the digest, input block size and key size of its
    /// algSpec.
    /// </summary>
    [JavaFlags(0x20)]
    [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMScheme;")]
    public class PBM_PKCS12Scheme : PBMScheme {
        
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PBM_PKCS12Scheme));
        
        /// <summary>
        /// The same prefix that PBM_PKCS12SchemeAlgSpec.getAliases writes as a literal.
        /// </summary>
        public const string PBM_PKCS12_ALG_PREFIX = "PBM-PKCS12";
        
        private PBM_PKCS12SchemeAlgSpec algSpec;
        
        public PBM_PKCS12Scheme(PBM_PKCS12SchemeAlgSpec algSpec) {
            this.algSpec = algSpec;
        }

        [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
        /// <summary>
        /// The password as PKCS #12 wants it (RFC 7292 B.1): each character of the key's
        /// encoding as two big-endian bytes, then two zero bytes.
        /// </summary>
        public virtual sbyte[] extractPassword(java.security.Key key) {
            return PKCS12KDF.toBMPPassword(key.getEncoded());
        }

        /// <summary>
        /// The params argument plays no part here, because everything comes from algSpec. password
        /// must already be in the form extractPassword gives, since PBMMacSpi calls extractPassword
        /// before createMac. The steps run in order: MAC engine, digest, key derivation, key
        /// wrapping, MAC init.
        /// </summary>
        public virtual javax.crypto.Mac createMac(sbyte[] password, sbyte[] salt, int iterationCount, PBMSchemeParameters @params) {
            string macAlg = this.algSpec.getMacAlg();
            javax.crypto.Mac mac;
            try {
                // Asks the J128 provider for the Mac that algSpec names. A missing algorithm or
                // provider becomes a PBEException that carries the cause.
                mac = br.com.prinodor.jca.CryptoFactory.getFactory().createMac(macAlg, "J128");
            }
            catch (java.security.NoSuchAlgorithmException e) {
                throw new PBEException((("Could not find underlying mac algorithm: " + macAlg + "/CBC")), e);
            }
            catch (java.security.NoSuchProviderException e) {
                throw new PBEException(("J128 Provider not configured"), e);
            }

            java.security.MessageDigest md;
            try {
                // This digest instance drives the derivation; generateKey creates a second
                // instance only to measure the output length. Unlike the other failures, this one
                // does not keep the cause exception.
                md = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest(this.algSpec.getDigestAlg());
            }
            catch (java.security.NoSuchAlgorithmException e) {
                throw new PBEException((("Underlying message digest algorithm could not be created (" + this.algSpec.getDigestAlg()) + ")"));
            }

            int keySize = this.algSpec.getKeySize();
            int digestInputSize = this.algSpec.getMdInputSize();

            // Purpose 3 is PKCS12KDF.MAC_KEY, the byte that fills the diversifier block. With the
            // SHA-1 values of PBM_PKCS12SchemeFactory (keySize 20, mdInputSize 64), a single
            // 20-byte digest segment covers the whole key.
            sbyte[] encodedKey = PKCS12KDF.generateKey(md, digestInputSize, iterationCount, password, salt, 3, keySize);

            javax.crypto.spec.SecretKeySpec asKeySpec = new javax.crypto.spec.SecretKeySpec(encodedKey, macAlg);
            javax.crypto.SecretKeyFactory factory;
            javax.crypto.SecretKey asKey;
            try {
                // Passing the spec through the provider's key factory gives a provider-native key.
                // If the provider has no factory for macAlg, the warning is logged and the
                // SecretKeySpec itself is used. A factory that rejects the spec is an error.
                factory = br.com.prinodor.jca.CryptoFactory.getFactory().createSecretKeyFactory(macAlg, "J128");
                asKey = factory.generateSecret(asKeySpec);
            }
            catch (java.security.NoSuchAlgorithmException e) {
                cat.warn((("Could not create key factory for underlying mac algorithm (" + macAlg + ")")), e);
                asKey = asKeySpec;
            }
            catch (java.security.spec.InvalidKeySpecException e) {
                throw new PBEException((("Underlying mac algorithm key factory does" + " not support generating key from SecretKeySpec (" 
                                + macAlg + ")")), e);
            }
            catch (java.security.NoSuchProviderException e) {
                throw new PBEException(("J128 Provider not configured"), e);
            }

            try {
                // The returned Mac is ready for update and doFinal, and PBMMacSpi keeps it for all
                // later calls.
                mac.init(asKey);
            }
            catch (java.security.InvalidKeyException e) {
                throw new PBEException((("Underlying mac (" + macAlg + ") did not accept key")), e);
            }
            return mac;
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x408004)]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// A tuple of algorithm names and sizes. keySize is the derived key length in bytes.
    /// mdInputSize is the digest's input block length in bytes, which PKCS12KDF uses as the width
    /// of d, of each salt and password block, and of I.
    /// </summary>
    public class PBM_PKCS12SchemeAlgSpec {
        
        private string macAlg;
        
        private string digestAlg;
        
        private int mdInputSize;
        
        private int keySize;
        
        public PBM_PKCS12SchemeAlgSpec(string macAlg, string digestAlg, int keySize, int mdInputSize) {
            this.macAlg = macAlg;
            this.digestAlg = digestAlg;
            this.keySize = keySize;
            this.mdInputSize = mdInputSize;
        }
        
        public virtual string getMacAlg() {
            return this.macAlg;
        }
        
        public virtual string getDigestAlg() {
            return this.digestAlg;
        }
        
        /// <summary>
        /// Gives exactly one alias per spec, built from the digest and MAC names. With digest SHA1
        /// and MAC HMACwithSHA1 it is PBM-PKCS12WithSHA1AndHMACwithSHA1, and lookups match it by
        /// exact string equality.
        /// </summary>
        public virtual java.util.Set getAliases() {
            java.util.Set s = new java.util.HashSet();
            s.add((((((("PBM-PKCS12" + "With") + this.digestAlg) + "And") + this.macAlg))));
            return s;
        }
        
        public virtual int getMdInputSize() {
            return this.mdInputSize;
        }
        
        public virtual int getKeySize() {
            return this.keySize;
        }

        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMSchemeFactory;")]
    public class PBM_PKCS12SchemeFactory : PBMSchemeFactory {
        
        private const string SHA1_ALG_NAME = "SHA1";
        
        private const string HMAC_SHA1_ALG_NAME = "HMACwithSHA1";
        
        /// <summary>
        /// SHA-1 sizes in bytes: the 20-byte digest output serves as the HMAC key length, and the
        /// 64-byte compression block serves as mdInputSize.
        /// </summary>
        private const int HMAC_SHA1_KEY_SIZE = 20;
        
        private const int SHA1_INPUT_SIZE = 64;
        
        /// <summary>
        /// Maps alias to PBM_PKCS12SchemeAlgSpec. The map is static, so it is shared by all
        /// instances and by the static methods, and register affects every factory at once.
        /// </summary>
        private static java.util.Map algSpecs;

        /// <summary>
        /// Adds each alias of the spec, and a spec whose alias is already present replaces the
        /// earlier one, because put overwrites. PBMMacSpi copies alias sets at its own register
        /// call, so specs must be registered here before this factory is registered there.
        /// </summary>
        public static void register(PBM_PKCS12SchemeAlgSpec algSpec) {
            java.util.Set aliases = algSpec.getAliases();
            java.util.Iterator iter = aliases.iterator();
            while (iter.hasNext()) {
                string alias = ((string)(iter.next()));
                algSpecs.put(alias, algSpec);
            }
        }
        
        private static PBM_PKCS12SchemeAlgSpec getAlgSpec(string alias) {
            return ((PBM_PKCS12SchemeAlgSpec)(algSpecs.get(alias)));
        }

        [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
        public virtual PBMScheme createPBMScheme(string alias) {
            // An unknown alias gives null from the map and becomes a PBEException below, which
            // PBMMacSpi reports as InvalidAlgorithmParameterException.
            PBM_PKCS12SchemeAlgSpec algSpec = getAlgSpec(alias);
            if ((algSpec == null)) {
                throw new PBEException((("Alias (" 
                                + (alias + ") not registered in PBM_PKCS12 Scheme factory"))));
            }
            else {
                return new PBM_PKCS12Scheme(algSpec);
            }
        }
        
        public virtual java.util.Set getAliasSet() {
            // keySet is a live view of the static map, not a copy, so later registrations show up
            // in sets already returned.
            return algSpecs.keySet();
        }

        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// PKCS #5 style MAC scheme. The MAC key is derived with PBKDF2 through a PRF MAC, and the
    /// result keys a second MAC. Both algorithm names come from the PBKDF2Scheme.
    /// </summary>
    [JavaFlags(0x20)]
    [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMScheme;")]
    public class PBM_PKCS5Scheme : PBMScheme {
        
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PBM_PKCS5Scheme));
        
        public const string PBM_PKCS5_ALG_PREFIX = "PBM_PKCS5";
        
        private PBKDF2Scheme scheme;
        
        public PBM_PKCS5Scheme(PBKDF2Scheme scheme) : 
                base() {
            this.scheme = scheme;
        }
        
        [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
        public virtual javax.crypto.Mac createMac(sbyte[] password, sbyte[] salt, int iterationCount, PBMSchemeParameters @params) {
            PBKDF2Parameters pbkdf2Params = ((PBKDF2Parameters)(@params));
            // The engine scheme names the MAC that is returned. The PRF scheme below names the MAC
            // that PBKDF2 uses inside, and the two may differ.
            string macAlg = this.scheme.getEngineScheme().getAlgName();
            javax.crypto.Mac mac;
            try {
                mac = br.com.prinodor.jca.CryptoFactory.getFactory().createMac(macAlg, "J128");
            }
            catch (java.security.NoSuchAlgorithmException e) {
                throw new PBEException((("Could not find underlying mac algorithm: " 
                                + macAlg)), e);
            }
            catch (java.security.NoSuchProviderException e) {
                throw new PBEException(("J128 Provider not configured"), e);
            }

            string macName = this.scheme.getPrfScheme().getAlgName();
            javax.crypto.Mac prfMac;
            try {
                prfMac = br.com.prinodor.jca.CryptoFactory.getFactory().createMac(macName, "J128");
            }
            catch (java.security.NoSuchAlgorithmException e) {
                // Unlike the provider failure, this exception does not keep its cause.
                throw new PBEException((("Key derivation Mac algorithm" 
                                + (" could not be created (" + (macName + ")")))));
            }
            catch (java.security.NoSuchProviderException e) {
                throw new PBEException(("J128 Provider not configured"), e);
            }
            
            sbyte[] encodedKey;
            int keySize;
            // A key size from the parameters wins only when it is positive. Null parameters or a
            // size of 0 fall back to the engine's key size calculator, which is queried with null.
            if (((pbkdf2Params != null) 
                        && (pbkdf2Params.getKeySize() > 0))) {
                keySize = pbkdf2Params.getKeySize();
            }
            else {
                keySize = this.scheme.getEngineScheme().getKeySizeCalculator().getKeySize(null);
            }

            try {
                // Failures of any GeneralSecurityException kind during PBKDF2 are wrapped in one
                // PBEException.
                encodedKey = PBKDF2.generateKey(prfMac, password, salt, iterationCount, keySize);
            }
            catch (java.security.GeneralSecurityException e) {
                throw new PBEException(("Error deriving PBKDF2 key"), e);
            }

            javax.crypto.spec.SecretKeySpec asKeySpec = new javax.crypto.spec.SecretKeySpec(encodedKey, macAlg);
            javax.crypto.SecretKeyFactory factory;
            javax.crypto.SecretKey asKey;
            try {
                // The same fallback as the PKCS #12 scheme: a missing key factory only logs a
                // warning and the SecretKeySpec is used directly, while a factory that rejects the
                // spec is an error.
                factory = br.com.prinodor.jca.CryptoFactory.getFactory().createSecretKeyFactory(macAlg, "J128");
                asKey = factory.generateSecret(asKeySpec);
            }
            catch (java.security.NoSuchAlgorithmException e) {
                cat.warn((("Could not create key factory for underlying mac algorithm (" 
                            + (macAlg + ")"))), e);
                asKey = asKeySpec;
            }
            catch (java.security.spec.InvalidKeySpecException e) {
                throw new PBEException((("Underlying mac algorithm key factory does" 
                                + (" not support generating key " 
                                    + ("from SecretKeySpec (" + (macAlg + ")"))))), e);
            }
            catch (java.security.NoSuchProviderException e) {
                throw new PBEException(("J128 Provider not configured"), e);
            }

            try {
                mac.init(asKey);
            }
            catch (java.security.InvalidKeyException e) {
                throw new PBEException((("Underlying mac (" + (macAlg + ") did not accept key"))), e);
            }
            return mac;
        }
        
        public virtual sbyte[] extractPassword(java.security.Key key) {
            // No widening here: PBKDF2 takes the key's encoded bytes as they are, unlike
            // PBM_PKCS12Scheme.extractPassword.
            return key.getEncoded();
        }

        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// A stateless adapter over PBKDF2SchemeFactory. Its aliases and its schemes both come from
    /// there, so it reflects whatever PBKDF2 schemes are registered at each call.
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMSchemeFactory;")]
    public class PBM_PKCS5SchemeFactory : PBMSchemeFactory {
        
        [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
        public virtual PBMScheme createPBMScheme(string alias) {
            PBKDF2Scheme scheme = PBKDF2SchemeFactory.getScheme(alias);
            if ((scheme == null)) {
                throw new PBEException((("Alias (" 
                                + (alias + ") not registered in PBKDF2 Scheme factory"))));
            }
            else {
                return new PBM_PKCS5Scheme(scheme);
            }
        }
        
        public virtual java.util.Set getAliasSet() {
            // This set comes from PBKDF2SchemeFactory, so PBMMacSpi.register picks up the PBKDF2
            // aliases present at the moment this factory is registered.
            return PBKDF2SchemeFactory.getAliases(0);
        }

        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// MAC engine for the provider. A static alias map chooses a scheme factory, engineInit builds
    /// the scheme and its Mac, and all other engine calls forward to that Mac.
    /// </summary>
    public class PBMMacSpi : br.com.prinodor.j128.provider.StructuredMacSpi {
        
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PBMMacSpi));
        
        public const string PBM_MAC_BASE_NAME = "PBM";
        
        /// <summary>
        /// Maps alias to PBMSchemeFactory and is shared by every instance. register writes it, and
        /// engineInit reads it when the parameter spec carries no scheme parameters.
        /// </summary>
        private static readonly java.util.Map schemeFactories;
        
        /// <summary>
        /// Null until engineInit succeeds. engineGetMacLength, engineReset, both engineUpdate
        /// overloads and engineDoFinal all dereference it, so each needs a successful engineInit
        /// first.
        /// </summary>
        private javax.crypto.Mac mac;
        
        private PBMScheme scheme;
        
        /// <summary>
        /// Copies the factory's aliases at call time, and an alias seen again is remapped to the
        /// newer factory. A factory with an empty alias set, such as the one inside
        /// PBM_CMPSchemeParams, registers nothing.
        /// </summary>
        public static void register(PBMSchemeFactory factory) {
            java.util.Set aliases = factory.getAliasSet();
            java.util.Iterator iter = aliases.iterator();
            while (iter.hasNext()) {
                string alias = ((string)(iter.next()));
                cat.debug(((("register " + (alias + "->")) + (ObjectImpl.getClass(factory).getName()))));
                schemeFactories.put(alias, factory);
            }
        }
        
        public static PBMSchemeFactory getSchemeFactory(string alias) {
            return ((PBMSchemeFactory)(schemeFactories.get(alias)));
        }
        
        /// <summary>
        /// Returns a snapshot of the registered aliases in the map's key order, in an array sized
        /// to the key count. An empty map gives an empty array.
        /// </summary>
        public static string[] getAliases() {
            java.util.Set keys = schemeFactories.keySet();
            string[] aliases;
            int count = keys.size();
            if ((count >= 0)) {
            }
            else {
                throw new java.lang.NegativeArraySizeException();
            }
            aliases = new string[count];
            keys.toArray(aliases);
            return aliases;
        }
        
        public static br.com.prinodor.j128.provider.EngineInformation createEngineInformation() {
            // Aliases are read now, so factories registered after this call are absent from the
            // returned description, although engineInit can still find them through the map.
            br.com.prinodor.j128.provider.EngineNameSpec nameSpec = new br.com.prinodor.j128.provider.EngineNameSpec(PBM_MAC_BASE_NAME, getAliases());
            // The constructor derives the engine type from this class and declares
            // UnknownEngineTypeException.
            br.com.prinodor.j128.provider.EngineInformation engInfo = new br.com.prinodor.j128.provider.DefaultEngineInformation(java.lang.Class.FromType(typeof(PBMMacSpi)), nameSpec);
            cat.debug(("createEngineInformation():" + engInfo));
            return engInfo;
        }

        public PBMMacSpi() : 
                base() {
            cat.debug("PBMacSpi instantiated");
        }

        [JavaFlags(0x4)]
        public override int engineGetMacLength() {
            return this.mac.getMacLength();
        }

        [JavaFlags(0x4)]
        [JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(java.security.Key key, java.security.spec.AlgorithmParameterSpec paramSpec) {
            // The alias this engine was created under serves both to find the factory and as the
            // argument to createPBMScheme.
            string name = this.getAlias();
            // A null spec is rejected with InvalidKeyException, and a spec that is not a
            // PBEParameterSpec with InvalidAlgorithmParameterException. J128PBMParameterSpec
            // passes the second check and is told apart below.
            if ((paramSpec == null)) {
                throw new java.security.InvalidKeyException("Error: a parameter spec must be specified");
            }
            if ((!(paramSpec is javax.crypto.spec.PBEParameterSpec))) {
                throw new java.security.InvalidAlgorithmParameterException("AlgorithmParameterSpec must be PBMParameterSpec");
            }

            javax.crypto.spec.PBEParameterSpec pbeParamSpec = ((javax.crypto.spec.PBEParameterSpec)(paramSpec));

            PBMSchemeFactory factory = null;
            PBMSchemeParameters schemeParams = null;

            try {
                // Scheme parameters in the spec take precedence over the alias map. On the alias
                // path schemeParams stays null and reaches createMac as null.
                if ((pbeParamSpec is J128PBMParameterSpec)) {
                    schemeParams = ((J128PBMParameterSpec)(pbeParamSpec)).getSchemeParams();
                    factory = schemeParams.getPBMSchemeFactory();
                }
                else {
                    factory = getSchemeFactory(name);
                    if ((factory == null)) {
                        throw new java.security.InvalidKeyException((("No PBM Scheme factory" 
                                        + (" registered for alias (" + (name + ")")))));
                    }
                }

                // A PBEException from createPBMScheme becomes InvalidAlgorithmParameterException
                // with only the message text. The InvalidKeyException thrown inside this try is
                // not a PBEException and passes straight out.
                this.scheme = factory.createPBMScheme(name);
            }
            catch (PBEException e) {
                cat.error("Error creating PBM Scheme", e);
                throw new java.security.InvalidAlgorithmParameterException(("Erro creating PBM scheme:" + e));
            }
            // The scheme decides the password bytes. For an n-byte key encoding, a PKCS #12 scheme
            // gives 2n+2 bytes and a PKCS #5 scheme gives the n bytes unchanged.
            sbyte[] password = this.scheme.extractPassword(key);
            sbyte[] pbeSalt = pbeParamSpec.getSalt();
            // Salt and count are taken from the spec as given, and PKCS12KDF treats a count below
            // 1 like 1.
            int iterationCount = pbeParamSpec.getIterationCount();

            try {
                // If this fails, this.scheme has already been replaced, but this.mac keeps
                // whatever value it had before.
                this.mac = this.scheme.createMac(password, pbeSalt, iterationCount, schemeParams);
            }
            catch (PBEException e) {
                throw new java.security.InvalidAlgorithmParameterException(("Error creating mac:" + e));
            }
        }

        [JavaFlags(0x4)]
        public override void engineReset() {
            this.mac.reset();
        }

        [JavaFlags(0x4)]
        public override void engineUpdate(sbyte b) {
            this.mac.update(b);
        }

        [JavaFlags(0x4)]
        public override void engineUpdate(sbyte[] data, int offset, int len) {
            this.mac.update(data, offset, len);
        }

        [JavaFlags(0x4)]
        public override sbyte[] engineDoFinal() {
            return this.mac.doFinal();
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using System.Security.Cryptography;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    public partial class PKCS12KDF {
        
        /// <summary>
        /// The purpose byte that fills d: 1 for a cipher key, 2 for an IV, 3 for a MAC key. The
        /// same password and salt give different output for each purpose.
        /// </summary>
        public const int CIPHER_KEY = 1;
        
        public const int CIPHER_IV = 2;
        
        public const int MAC_KEY = 3;
        
        [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
        public static sbyte[] generateKey(java.security.MessageDigest md, int mdInputSize, int iterationCount, sbyte[] password, sbyte[] salt, int purpose, int keySize) {
            int mdSize = 0;
            string digestAlg = null;
            // mdSize is measured, not looked up: a new digest of the same algorithm hashes a fixed
            // 8-byte input, and only the output length is kept.
            try {
                digestAlg = md.getAlgorithm();
                java.security.MessageDigest digest = 
                    br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest(digestAlg);
                sbyte[] adjust = new sbyte[8] 
                    {1, 2, 3, 4, 5, 6, 7, 8};
                mdSize = digest.digest(adjust).Length;
            }
            catch (java.security.NoSuchAlgorithmException ex) {
                throw new PBEException(("no such hash algorithm: " + digestAlg));
            }
            int passLength = password.Length;
            int saltLength = salt.Length;
            // [d]
            int sLength = mdInputSize;
            if ((sLength >= 0)) {
            }
            else {
                throw new java.lang.NegativeArraySizeException();
            }
            // d is one block of the purpose byte; with mdInputSize 64 and MAC_KEY it is 64 bytes
            // of 3. mdInputSize 0 passes this check, but the remainder computation below then
            // divides by zero.
            sbyte[] d = new sbyte[sLength];
            for (int i = 0; (i < d.Length); i++) {
                d[i] = ((sbyte)(purpose));
            }
            // [s]
            int saltFill = 0;
            // Salt and password are each stretched to a multiple of mdInputSize by repeating their
            // bytes. A salt already a multiple keeps its length: with mdInputSize 64, salt 8 and
            // salt 64 both give saltFill 64. A password of a whole multiple still gets a whole
            // extra block. An empty password fills nothing.
            int saltRemainder = (mdInputSize 
                        - (saltLength % mdInputSize)) % mdInputSize;
            saltFill = (saltLength + saltRemainder);

            int passFill = 0;
            int passRemainder = (mdInputSize 
                        - (passLength % mdInputSize));
            passFill = ((passLength == 0) ? 0 : (passLength + passRemainder));

            // With mdInputSize 64, an 8-byte salt and a 10-byte password, saltFill 64 and passFill
            // 64 give a 128-byte s. The salt appears eight times, then the password six times plus
            // its first 4 bytes. An empty salt and password give an empty s.
            int sArraySize = (saltFill + passFill);
            
            if ((sArraySize >= 0)) {
            }
            else {
                throw new java.lang.NegativeArraySizeException();
            }
            sbyte[] s = new sbyte[sArraySize];
            fill(s, 0, saltFill, salt);
            fill(s, saltFill, passFill, password);
            // [A]
            int nSeg = ((keySize 
                        / mdSize) 
                        + ((((keySize % mdSize) <= 0) ? 0 : 1)));
            int aSize = (nSeg * mdSize);
            if ((aSize >= 0)) {
            }
            else {
                throw new java.lang.NegativeArraySizeException();
            }
            sbyte[] A = new sbyte[aSize];
            if ((mdInputSize >= 0)) {
            }
            else {
                throw new java.lang.NegativeArraySizeException();
            }
            sbyte[] I = new sbyte[mdInputSize];
            // Rounds run at segment offsets 0, mdSize, 2*mdSize and so on. The modifyI after the
            // last round changes s, but nothing reads s again.
            for (int i = 0; (i < A.Length); i = (i + mdSize)) {
                try {
                    repeatHash(md, iterationCount, d, s, A, i, mdSize);
                }
                catch (java.security.DigestException e) {
                    throw new PBEException(("Digest error"), e);
                }
                fill(I, 0, I.Length, A, i, mdSize);
                modifyI(s, I);
            }
            if ((keySize >= 0)) {
            }
            else {
                throw new java.lang.NegativeArraySizeException();
            }
            sbyte[] key = new sbyte[keySize];
            // Bytes of the last segment beyond keySize are dropped; with keySize 24 and 40 bytes
            // of A, the last 16 are discarded.
            java.lang.System.arraycopy(A, 0, key, 0, keySize);
            return key;
        }
        
        /// <summary>
        /// Step 6C of RFC 7292 B.2: each v-byte block of s becomes (block + b + 1) mod 2^(8v),
        /// where v is the length of b.
        /// </summary>
        private static void modifyI(sbyte[] s, sbyte[] b) {
            int v = b.Length;
            // Bytes are read unsigned through & 0xFF, and the carry runs from the last byte of a
            // block to the first, so each block acts as one big-endian number. The carry out of
            // the first byte is dropped. For example, 0xFF plus 0x00 plus the initial carry 1
            // gives 0x00 and carries 1 on.
            for (int j = 0; j + v <= s.Length; j += v) {
                int carry = 1;
                for (int k = v - 1; k >= 0; k--) {
                    int sum = (s[j + k] & 0xFF) + (b[k] & 0xFF) + carry;
                    s[j + k] = (sbyte) sum;
                    carry = sum >> 8;
                }
            }
        }

        /// <summary>A password as a PKCS #12 BMPString: two bytes per character, high byte first, and two zero bytes.</summary>
        public static sbyte[] toBMPPassword(sbyte[] password) {
            // Even positions and the final two bytes stay zero from array creation, and each
            // source byte lands in the low byte as is. A 2-byte encoding gives 6 bytes. An empty
            // password gives just the two zero bytes, which generateKey treats as a non-empty
            // password and stretches to a full block.
            sbyte[] bmp = new sbyte[password.Length * 2 + 2];
            for (int i = 0; i < password.Length; i++)
                bmp[2 * i + 1] = password[i];
            return bmp;
        }

        /// <summary>
        /// Copies src cyclically from spos with period slen: dest[pos+i] takes src[spos + i mod
        /// slen]. With len 0 nothing is read, so an empty src is allowed only in that case.
        /// </summary>
        private static void fill(sbyte[] dest, int pos, int len, sbyte[] src, int spos, int slen) {
            for (int i = 0; (i < len); i++) {
                dest[(pos + i)] = src[(spos + (i % slen))];
            }
        }
        
        private static void fill(sbyte[] dest, int pos, int len, sbyte[] src) {
            fill(dest, pos, len, src, 0, src.Length);
        }
        
        [JavaThrownExceptions("1;java/security/DigestException;")]
        private static void repeatHash(java.security.MessageDigest md, int iterationCount, sbyte[] D, sbyte[] I, sbyte[] A, int pos, int len) {
            md.reset();
            md.update(D);
            md.update(I);
            sbyte[] hash = md.digest();
            java.lang.System.arraycopy(hash, 0, A, pos, len);
            for (int count = 1; (count < iterationCount); count++) {
                md.reset();
                md.update(A, pos, len);
                hash = md.digest();
                java.lang.System.arraycopy(hash, 0, A, pos, len);
            }
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x408004)]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace br.com.prinodor.j128.pbe {
    using System;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// Exposes the PKCS #12 cipher scheme aliases through the standard parameter factory; only the
    /// alias set is overridden here.
    /// </summary>
    public class PKCS12ParamsFactory : PBEStandardParamsFactory {
        
        public override java.util.Set getAliasSet() {
            return PBE_PKCS12SchemeFactory.staticGetAliasSet();
        }
    }
}

namespace br.com.prinodor.j128.provider {
    using System;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using br.com.prinodor.jca;
    
    
    /// <summary>
    /// A fixed description of one engine: its type, class and names. It always reports itself
    /// active, and its listener methods do nothing, since no value changes after construction.
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
    public class DefaultEngineInformation : EngineInformation {
        
        private EngineNameSpec nameSpec;
        
        private java.lang.Class engineClass;
        
        private EngineType type;
        
        [JavaThrownExceptions("1;br/com/prinodor/j128/provider/UnknownEngineTypeException;")]
        public DefaultEngineInformation(java.lang.Class engineClass, EngineNameSpec nameSpec) {
            // The type is derived from the class, and this constructor declares
            // UnknownEngineTypeException for a class with no known engine kind.
            this.type = new EngineType(engineClass);
            this.engineClass = engineClass;
            this.nameSpec = nameSpec;
        }
        
        /// <summary>
        /// Appends a multi-line description indented by tab. The name spec is nested two tabs
        /// deeper.
        /// </summary>
        /// <summary>A row that names no class: it only adds its aliases under the given type.</summary>
        private DefaultEngineInformation(EngineType type, EngineNameSpec nameSpec) {
            this.type = type;
            this.nameSpec = nameSpec;
        }

        /// <summary>
        /// The engine of the named class, under name and its aliases (OIDs included, as
        /// "OID.1.2..."); oids may be null. engineType names the kind as the provider tables do
        /// and is not needed to find it, since the class tells it.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/ClassNotFoundException;")]
        public static EngineInformation newEngineInformation(string engineType, string name, string className, string[] oids, params string[] aliases) {
            if (className == null)
                return new DefaultEngineInformation(EngineType.forName(engineType), new EngineNameSpec(name, aliases, oids));
            return new DefaultEngineInformation(java.lang.Class.forName(className), new EngineNameSpec(name, aliases, oids));
        }

        public virtual void toString(java.lang.StringBuffer sb, string tab) {
            sb.append((("n" + (tab + "[DefaultEngineInformation\n"))));
            sb.append((((tab + ("\ttype:" 
                            + (type + "\n"))))));
            sb.append((((tab + ("\tclass:" 
                            + ((this.engineClass == null ? "none" : this.engineClass.getName()) + "\n"))))));
            sb.append((tab + "\tname spec:"));
            this.nameSpec.toString(sb, tab + "\t\t");
            sb.append((("\n" + (tab + "]"))));
        }

        public override string ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }

        public virtual EngineType getEngineType() {
            return this.type;
        }
        
        public virtual EngineNameSpec getNameSpec() {
            return this.nameSpec;
        }
        
        public virtual java.lang.Class getEngineClass() {
            return this.engineClass;
        }

        public virtual bool isActive() {
            return true;
        }
        
        public virtual void addValueChangeListener(ValueChangeListener listener) {
        }
        
        public virtual void removeValueChangeListener(ValueChangeListener listener) {
        }

        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            // Shallow copy: the clone shares type, nameSpec and engineClass with the original.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}

namespace br.com.prinodor.j128.provider {
    using System;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    /// Holds a provider's name, version and description as given, with the same indented text
    /// layout as DefaultEngineInformation.
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/j128/provider/ProviderInformation;")]
    public class DefaultProviderInformation : ProviderInformation {
        
        private string name;
        
        private double version;
        
        private string description;
        
        public DefaultProviderInformation(string name, double version, string description) {
            this.name = name;
            this.version = version;
            this.description = description;
        }
        
        public virtual string getProviderName() {
            return this.name;
        }
        
        public virtual double getProviderVersion() {
            return this.version;
        }
        
        public virtual string getProviderDescription() {
            return this.description;
        }
        
        public virtual void toString(java.lang.StringBuffer sb, string tab) {
            sb.append((("n" + (tab + "[DefaultProviderInformation\n"))));
            sb.append((((tab + ("\tname:" 
                            + (name + "\n"))))));
            // The version is printed with Java's Double.toString, so 1.0 appears as 1.0 and not as
            // 1.
            sb.append((((tab + ("\tversion:" 
                            + (java.lang.Double.toString(version) + "\n"))))));
            sb.append((((tab + ("\tdescription:" 
                            + (description + "\n"))))));
            sb.append((tab + "]"));
        }

        public override string ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }

        [JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
