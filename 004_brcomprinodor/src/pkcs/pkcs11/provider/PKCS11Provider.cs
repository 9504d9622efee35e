/*
 * Exposes one PKCS#11 slot as a named provider. Building the provider checks the license, opens a
 * TokenContext for the slot, asks the token which mechanisms it supports, and registers one engine
 * description for each through EngineInformations. Engine classes built later read the token
 * context back through getTokenContext. A static string holds a default provider name that is
 * shared process-wide and read or set through two static methods.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider {
    public class PKCS11Provider : br.com.prinodor.j128.provider.StructuredProvider
    {
        new private static org.apache.log4j.Category cat;
        /// <summary>
        /// Version number passed into the provider information at construction.
        /// </summary>
        private const double VERSION = 1.1;
        private const System.String DESCRIPTION = "PKCS11 Provider";
        /// <summary>
        /// Shared by all instances and set only through setDefaultProvider; it is null until then.
        /// </summary>
        private static System.String defaultProvider;
        private readonly br.com.prinodor.pkcs.pkcs11.provider.TokenContext tokenContext;
        /// <summary>
        /// Builds a slot label from the library name and the slot id. For library "p11" and slot id
        /// 2 it returns "p11-2", which the constructor turns into the provider name "pkcs11-p11-2".
        /// </summary>
        private static System.String extractSlotName(br.com.prinodor.pkcs.pkcs11.jcryptoki.Slot slot)
        {
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Cryptoki cryptoki = slot.getLib();
            return cryptoki.getLibName() + "-" + slot.getSlotId().getId();
        }
        
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/PKCS11ProviderException;")]
        public PKCS11Provider(br.com.prinodor.pkcs.pkcs11.jcryptoki.Slot slot)
            : base(new br.com.prinodor.j128.provider.DefaultProviderInformation("pkcs11-" + br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.extractSlotName(slot), br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.VERSION, br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.DESCRIPTION)) {
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            try {
                // Failures to read the token are caught and rethrown as PKCS11ProviderException. A
                // Cryptoki error keeps the original as the nested cause; a missing token gets a
                // message naming the slot.
                this.tokenContext = new br.com.prinodor.pkcs.pkcs11.provider.TokenContext(slot);
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.cat.error(((object)("Error creating token context")), ((java.lang.Throwable)e));
                throw new br.com.prinodor.pkcs.pkcs11.provider.PKCS11ProviderException("Error retrieving token information", ((java.lang.Exception)e));
            }
            catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.TokenNotPresentException) {
                throw new br.com.prinodor.pkcs.pkcs11.provider.PKCS11ProviderException("Token not present at specified slot:" + (object)slot);
            }
            br.com.prinodor.pkcs.pkcs11.jcryptoki.MechanismSet mechanisms = this.tokenContext.getMechanismSet();
            // Only mechanisms the token reports are turned into engines, so what a provider offers
            // depends on the token in the slot.
            br.com.prinodor.j128.provider.EngineInformation[] engines = br.com.prinodor.pkcs.pkcs11.provider.EngineInformations.getEngines(mechanisms);
            this.addEngines(engines);
            // update() runs after addEngines, so the registration it performs covers the engines
            // just added.
            this.update();
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.cat.info(((object)("registered (" + this.getName()) + ") : " + engines.Length) + " engines ");
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/PKCS11ProviderException;")]
        public PKCS11Provider(br.com.prinodor.pkcs.pkcs11.jcryptoki.Token token)
            : this(token.getSlot()) {
        }
        
        public virtual br.com.prinodor.pkcs.pkcs11.provider.TokenContext getTokenContext() {
            return this.tokenContext;
        }
        
        public static System.String getDefaultProvider() {
            return br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.defaultProvider;
        }
        
        public static void setDefaultProvider(System.String provider) {
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider.defaultProvider = provider;
        }
        static PKCS11Provider() {
            cat = org.apache.log4j.Category.getInstance("JCryptoki");
        }
    }
}
