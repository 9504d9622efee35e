/*
 * Gets random bytes from, and sends seed material to, the token's random number generator through
 * the Cryptoki function table. Every call asks the token context for a session and passes its
 * handle to seedRandom or generateRandom. Any non-zero return value becomes an unchecked
 * RuntimeException that carries the returned value. Seed generation uses the same token generator
 * as engineNextBytes.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider {
    public class PKCS11SecureRandomSpi : br.com.prinodor.j128.provider.StructuredSecureRandomSpi
    {
        new private static org.apache.log4j.Category cat;
        /// <summary>
        /// Function table taken from the context at construction and used for both the seed and the
        /// random calls.
        /// </summary>
        private readonly br.com.prinodor.pkcs.pkcs11.CryptokiFunctions functions;
        private readonly br.com.prinodor.pkcs.pkcs11.provider.TokenContext context;
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public PKCS11SecureRandomSpi(br.com.prinodor.pkcs.pkcs11.provider.TokenContext context) {
            this.context = context;
            this.functions = context.getFunctions();
        }
        
        /// <summary>
        /// Reflective path: the license check runs first, then the provider from the base class
        /// must be a PKCS11Provider.
        /// </summary>
        public PKCS11SecureRandomSpi()
            : base() {
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider provider = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider)this.getProvider();
            this.context = provider.getTokenContext();
            this.functions = this.context.getFunctions();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineSetSeed(sbyte[] seed) {
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Session session = this.getSession();
            // The seed is sent to the token as given. A return value of 0 means success; any other
            // value fails the call.
            br.com.prinodor.pkcs.pkcs11.ReturnValue retVal = this.functions.seedRandom(session.getHandle(), seed);
            if (retVal.getValue() != 0L) {
                throw new java.lang.RuntimeException("Error setting token seed:" + (object)retVal);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineNextBytes(sbyte[] bytes) {
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Session session = this.getSession();
            // Fills the caller's array in place with token random bytes, so its length sets how
            // many bytes are requested.
            br.com.prinodor.pkcs.pkcs11.ReturnValue retVal = this.functions.generateRandom(session.getHandle(), bytes);
            if (retVal.getValue() != 0L) {
                throw new java.lang.RuntimeException("Error getting next random bnytes:" + (object)retVal);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] engineGenerateSeed(int numBytes) {
            {
                // A negative count throws NegativeArraySizeException before the token is used. A
                // count of 0 sends an empty array to the token. A count of 16 returns 16 bytes
                // filled by generateRandom.
                int size = numBytes;
                if (size >= 0) {
                }
                else {
                    throw new java.lang.NegativeArraySizeException();
                }
                sbyte[] result = new sbyte[size];
                this.engineNextBytes(result);
                return result;
            }
        }
        
        private br.com.prinodor.pkcs.pkcs11.jcryptoki.Session getSession() {
            try {
                // A new session is requested on every seed or random call and is not stored. A
                // Cryptoki failure is logged and rethrown unchecked.
                return this.context.getSession(false);
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecureRandomSpi.cat.error(((object)("error opening token session")), ((java.lang.Throwable)e));
                throw new java.lang.RuntimeException("Error opening token session");
            }
        }
        static PKCS11SecureRandomSpi() {
            cat = org.apache.log4j.Category.getInstance("JCryptoki");
        }
    }
}
