using br.com.prinodor.j128.provider;
using br.com.prinodor.jca;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using java.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider {
	/// <summary>
	/// This class contains information about the PKCS#11 key stores.
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
	public class PKCS11KeyStoreEngineInfo : EngineInformation {
		
		/// <summary>
		/// This object specifies the name used to identify this engine.
		/// </summary>
        private readonly EngineNameSpec nameSpec;
        
		///<summary>
		/// Builds this engine information instance.
        /// Calls {@link #PKCS11KeyStoreEngineInfo(String, String[] aliases)} with a null value for aliases.
        /// <param name="name">name by which the engine is known.</param>
        /// <see cref="#PKCS11KeyStoreEngineInfo(String, String[] aliases)"></see>
		///</summary>
		public PKCS11KeyStoreEngineInfo(System.String name) : this(name, null) {
		}
		
		///<summary>
		/// Builds the engine information instance.
		///</summary>
        ///<param name="name">name by which the engine is known.</param>
        ///<param name="aliases">
        ///array of aliases under which the engine is known. A null value designates
        ///no alias.
        ///</param>
		///<see cref="EngineNameSpec"></see>
        public PKCS11KeyStoreEngineInfo(System.String name, System.String[] aliases) {
			// set up the names under which the engine will be known
            nameSpec = new EngineNameSpec(name, aliases);
		}
		
		/// <summary>
		/// See EngineInformation.
		/// </summary>
        ///<returns>the type of the engine. (PKCS#11).</returns>
		public virtual EngineType getEngineType() {
			// The type is fixed as key store no matter which name or aliases were given.
			return EngineType.TYPE_KEY_STORE;
		}
		
		/// <summary>
		/// See EngineInformation.
		/// </summary>
		///<returns> an object used to identify the engine.</returns>
        public virtual EngineNameSpec getNameSpec() {
			// The name spec is built once in the constructor and never changes, so every caller
			// gets the same instance.
			return this.nameSpec;
		}
		
		/// <summary>
		/// Returns the PKCS#11 key store class.
		/// </summary>
		/// <returns>engine class</returns>
		public virtual java.lang.Class getEngineClass() {
            // Every instance reports PKCS11KeyStoreSpi, whatever name it is registered under.
            return java.lang.Class.FromType(typeof(PKCS11KeyStoreSpi));
		}
		
		/// <summary>
		/// See EngineInformation.
		/// </summary>
		public virtual bool isActive() {
			// The engine is always active and never changes state, which is why the listener
			// methods below do nothing.
			return true;
		}
		
		/// <summary>
		/// See EngineInformation.
		/// </summary>
		public virtual void  addValueChangeListener(ValueChangeListener listener) {
			// NOOP
		}
		
		/// <summary>
		/// See EngineInformation.
		/// </summary>
		public virtual void  removeValueChangeListener(ValueChangeListener listener) {
			// NOOP
		}
		
		/// <summary>
		/// See Object.
		/// </summary>
		public virtual void  toString(StringBuffer sb, System.String tab) {
			// The tab argument is ignored, and the output does not include the engine name or
			// aliases.
			sb.append("[PKCS11KeyStoreEngineInfo]");
		}
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>a printable representation of this instance.</returns>
		public override System.String ToString() {
			StringBuffer sb = new StringBuffer();
			// The text comes from toString(StringBuffer, String), so a subclass that overrides
			// that method also changes this result.
			this.toString(sb, "");
			return sb.ToString();
		}

        /// <summary>
        /// See java.lang.Object.
        /// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone() {
            // The clone is shallow and shares nameSpec with the original.
            ObjectImpl.clone((object) this);
            return base.MemberwiseClone();
        }
	}
}
