/*
 * Describes a cipher engine to the structured provider framework, carrying the engine's name and
 * aliases, the StatusVerifier used to decide availability, and the CipherChainFactory and
 * KeyWrapStrategyFactory that PKCS11CipherSpi reads back in its no-argument constructor.
 * getEngineClass points the framework at PKCS11CipherSpi as the class to instantiate. isActive
 * asks the verifier about the token context of the last provider registered for the cipher engine
 * type. Value-change listeners are accepted but ignored.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider {
    
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
    public class PKCS11CipherEngineInfo : br.com.prinodor.j128.provider.EngineInformation {
        
        private readonly br.com.prinodor.j128.provider.EngineNameSpec nameSpec;
        
        private readonly CipherChainFactory chainFactory;
        
        private readonly StatusVerifier statusVerifier;
        
        private readonly KeyWrapStrategyFactory keyWrapStrategyFactory;
        
        /// <summary>
        /// Alias-free form: delegates with a null alias array, which goes unchanged into
        /// EngineNameSpec.
        /// </summary>
        public PKCS11CipherEngineInfo(string name, CipherChainFactory chainFactory, StatusVerifier statusVerifier, KeyWrapStrategyFactory keyWrapStrategyFactory) : 
                this(name, ((string[])(null)), chainFactory, statusVerifier, keyWrapStrategyFactory) {
        }
        
        /// <summary>
        /// All four values are stored as given, with no null checks, and stay fixed for the life of
        /// the object.
        /// </summary>
        public PKCS11CipherEngineInfo(string name, string[] aliases, CipherChainFactory chainFactory, StatusVerifier statusVerifier, KeyWrapStrategyFactory keyWrapStrategyFactory) {
            this.nameSpec = new br.com.prinodor.j128.provider.EngineNameSpec(name, aliases);
            this.chainFactory = chainFactory;
            this.statusVerifier = statusVerifier;
            this.keyWrapStrategyFactory = keyWrapStrategyFactory;
        }
        
        public virtual br.com.prinodor.jca.EngineType getEngineType() {
            return br.com.prinodor.jca.EngineType.TYPE_CIPHER;
        }
        
        public virtual br.com.prinodor.j128.provider.EngineNameSpec getNameSpec() {
            return this.nameSpec;
        }
        
        public virtual java.lang.Class getEngineClass() {
            return java.lang.Class.FromType(typeof(PKCS11CipherSpi));
        }
        
        /// <summary>
        /// Reports false when no provider is registered for the cipher engine type; otherwise the
        /// verifier decides from that provider's token context.
        /// </summary>
        public virtual bool isActive() {
            // getLastProvider is asked for TYPE_CIPHER through getEngineType, and a provider that
            // is not a PKCS11Provider makes this cast throw InvalidCastException rather than
            // return false.
            PKCS11Provider a = ((PKCS11Provider)(br.com.prinodor.j128.provider.StructuredProvider.getLastProvider(this.getEngineType())));
            if ((a == null)) {
                return false;
            }
            return this.statusVerifier.getStatus(a.getTokenContext());
        }
        
        /// <summary>
        /// Listener registration and removal do nothing, so callers receive no change notifications
        /// from this engine.
        /// </summary>
        public virtual void addValueChangeListener(br.com.prinodor.j128.provider.ValueChangeListener listener) {
        }
        
        public virtual void removeValueChangeListener(br.com.prinodor.j128.provider.ValueChangeListener listener) {
        }
        
        public virtual CipherChainFactory getChainFactory() {
            return this.chainFactory;
        }
        
        /// <summary>
        /// Writes a nested, indented dump: with tab "" it starts
        /// "\n[PKCS11CipherEngineInfo\n\tnameSpec:", then has nameSpec and chainFactory render
        /// themselves at tab plus two tabs, adds statusVerifier through its own ToString, and ends
        /// "\n]"; keyWrapStrategyFactory is not included.
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, string tab) {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[PKCS11CipherEngineInfo\n").ToString());
            sb.append(new java.lang.StringBuffer().append(tab).append("\tnameSpec:").ToString());
            this.nameSpec.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tchainFactory:").ToString());
            this.chainFactory.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tstatusVerifier:").ToString()).append(((object)(this.statusVerifier))).ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
        }
        
        public override string ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        
        public virtual KeyWrapStrategyFactory getKeyWrapStrategyFactory() {
            return this.keyWrapStrategyFactory;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
