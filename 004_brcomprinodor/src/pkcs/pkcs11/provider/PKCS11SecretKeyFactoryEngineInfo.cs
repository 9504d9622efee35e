/*
 * Describes one secret-key-factory engine for the structured provider: its name and aliases, its
 * engine type, the Spi class to build, and the strategy that engine will use.
 * PKCS11SecretKeyFactorySpi's reflective constructor reads the strategy back from this object.
 * Whether the engine is offered depends on the last registered provider for this engine type
 * having a token that is present.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider {
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
    public class PKCS11SecretKeyFactoryEngineInfo : br.com.prinodor.j128.provider.EngineInformation
    {
        private readonly br.com.prinodor.j128.provider.EngineNameSpec nameSpec;
        /// <summary>
        /// Carries the key-type logic that the engine's Spi runs when building and extracting
        /// specs.
        /// </summary>
        private readonly br.com.prinodor.pkcs.pkcs11.provider.SecretKeyFactoryStrategy strategy;
        
        public PKCS11SecretKeyFactoryEngineInfo(System.String name, br.com.prinodor.pkcs.pkcs11.provider.SecretKeyFactoryStrategy strategy)
            : this(name, null, strategy) {
        }
        
        public PKCS11SecretKeyFactoryEngineInfo(System.String name, System.String[] aliases, br.com.prinodor.pkcs.pkcs11.provider.SecretKeyFactoryStrategy strategy)
            : base() {
            this.nameSpec = new br.com.prinodor.j128.provider.EngineNameSpec(name, aliases);
            this.strategy = strategy;
        }
        
        public virtual br.com.prinodor.jca.EngineType getEngineType() {
            return br.com.prinodor.jca.EngineType.TYPE_SECRET_KEY_FACTORY;
        }
        
        public virtual br.com.prinodor.j128.provider.EngineNameSpec getNameSpec() {
            return this.nameSpec;
        }
        
        public virtual java.lang.Class getEngineClass() {
            // The class the framework builds for this engine; its no-argument constructor expects
            // this engine info back from getEngineInformation.
            return java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.provider.PKCS11SecretKeyFactorySpi));
        }
        
        public virtual bool isActive() {
            // Uses the most recently registered provider for this engine type, not one tied to
            // this description. A provider of another type would make the cast throw.
            br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider provider = (br.com.prinodor.pkcs.pkcs11.provider.PKCS11Provider)br.com.prinodor.j128.provider.StructuredProvider.getLastProvider(this.getEngineType());
            if (provider == null) {
                return false;
            }
            // Returns false while the token is absent, so the engine disappears when the card is
            // removed.
            if (!provider.getTokenContext().isPresent()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Registration is accepted and ignored; this class never notifies listeners.
        /// </summary>
        public virtual void addValueChangeListener(br.com.prinodor.j128.provider.ValueChangeListener listener) {
        }
        
        public virtual void removeValueChangeListener(br.com.prinodor.j128.provider.ValueChangeListener listener) {
        }
        
        public virtual void toString(java.lang.StringBuffer sb, System.String tab) {
            // Each nested part gets two extra tabs. With tab "" the output starts
            // "\n[PKCS11SecretKeyFactoryEngineInfo\n\tnameSpec:" and ends with "\n]". nameSpec and
            // strategy must be non-null.
            sb.append("\n" + tab + "[PKCS11SecretKeyFactoryEngineInfo\n");
            sb.append(tab + "\tnameSpec:");
            nameSpec.toString(sb, tab + "\t\t");
            sb.append("\n" + tab + "\tstrategy:");
            strategy.toString(sb, tab + "\t\t");
            sb.append("\n" + tab + "]");
        }
        
        public override System.String ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        
        public virtual br.com.prinodor.pkcs.pkcs11.provider.SecretKeyFactoryStrategy getSecretKeyFactoryStrategy() {
            return this.strategy;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
