/*
 * Describes the token-backed secure random engine to the structured provider: its name and
 * aliases, its engine type, and PKCS11SecureRandomSpi as the class to build. The engine is active
 * only when the last registered provider for this engine type has a token that reports a random
 * number generator. Listener registration is accepted and ignored.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider {
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
    public class PKCS11SecureRandomEngineInfo : br.com.prinodor.j128.provider.EngineInformation
    {
        /// <summary>
        /// Logger from the "JCryptoki" category, used only for debug messages from isActive.
        /// </summary>
        new private static org.apache.log4j.Category cat;
        private readonly br.com.prinodor.j128.provider.EngineNameSpec nameSpec;
        public PKCS11SecureRandomEngineInfo(System.String name)
            : this(name, null) {
        }
        
        public PKCS11SecureRandomEngineInfo(System.String name, System.String[] aliases)
            : base() {
            this.nameSpec = new br.com.prinodor.j128.provider.EngineNameSpec(name, aliases);
        }
        
        public virtual br.com.prinodor.jca.EngineType getEngineType() {
            return br.com.prinodor.jca.EngineType.TYPE_SECURE_RANDOM;
        }
        
        public virtual br.com.prinodor.j128.provider.EngineNameSpec getNameSpec() {
            return this.nameSpec;
        }
        
        public virtual java.lang.Class getEngineClass() {
            return java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecureRandomSpi));
        }
        
        public virtual bool isActive() {
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecureRandomEngineInfo.cat.debug(((object)("isActive(): called")));
            // Asks for the most recently registered provider for this engine type and casts it to
            // PKCS11Provider; a provider of another type would make the cast throw.
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider provider = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider)br.com.prinodor.j128.provider.StructuredProvider.getLastProvider(this.getEngineType());
            if (provider == null) {
                br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecureRandomEngineInfo.cat.debug(((object)("isActive(): no provider!")));
                return false;
            }
            // Reads the token's flags through the context's token info, so the result follows what
            // the token reports about having a random generator.
            bool result = provider.getTokenContext().getTokenInfo().getFlags().hasRandomNumberGenerator();
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecureRandomEngineInfo.cat.debug(((object)("isActive(): returning " + (result ? "true" : "false"))));
            return result;
        }
        
        /// <summary>
        /// Does nothing; no listener is kept or notified.
        /// </summary>
        public virtual void addValueChangeListener(br.com.prinodor.j128.provider.ValueChangeListener listener) {
        }
        
        public virtual void removeValueChangeListener(br.com.prinodor.j128.provider.ValueChangeListener listener) {
        }
        
        public virtual void toString(java.lang.StringBuffer sb, System.String tab) {
            // Ignores tab and always appends the same fixed text.
            sb.append("[PKCS11SecureRandomEngineInfo]");
        }
        
        public override System.String ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        static PKCS11SecureRandomEngineInfo() {
            cat = org.apache.log4j.Category.getInstance("JCryptoki");
        }
    }
}
