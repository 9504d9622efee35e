/*
 * Loads a native PKCS#11 library, wraps its function table, and exposes slots, library information
 * and slot events. Instances are registered in two synchronized static maps, one keyed by alias
 * and one by library name, which hold weak references, so a lookup returns null once an instance
 * has been collected. load returns the live instance for a library name if there is one; otherwise
 * it builds the function chain, initializes it and registers the result. The debug flag is read
 * only during construction, so setDebug affects only instances created afterwards.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	using License = br.com.prinodor.j128.License;
	using NativeCryptokiException = br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiException;
	using NativeCryptokiFunctions = br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions;
	public class Cryptoki
	{
		
		//debug flag, change it if you want to include debug output
		private static bool debug = false;
		/// <summary>
		/// The values are WeakReference objects, so the maps alone do not keep an instance alive.
		/// </summary>
		private static readonly java.util.Map aliasToCryptokiMap;
		private static readonly java.util.Map dllToCryptokiMap;
		
		private System.String libraryAlias;
		private System.String dllname;
		private CryptokiFunctions functions;

        private SlotEventDispatcher slotEventDispatcher;

        static Cryptoki()
        {
            aliasToCryptokiMap = java.util.Collections.synchronizedMap(new java.util.HashMap());
            dllToCryptokiMap = java.util.Collections.synchronizedMap(new java.util.HashMap());
        }

        public static void  setDebug(bool enable)
        {
            Cryptoki.debug = enable;
        }
		
		public static Cryptoki getInstance(System.String @alias)
		{
			java.lang.@ref.Reference reference = (java.lang.@ref.WeakReference) aliasToCryptokiMap.get(@alias);
			return reference != null?(Cryptoki) reference.get():null;
		}
		
		public static Cryptoki getInstanceByDllName(System.String dllName)
		{
			java.lang.@ref.Reference reference = (java.lang.@ref.WeakReference) dllToCryptokiMap.get(dllName);
			return reference != null?(Cryptoki) reference.get():null;
		}

        /// <throws>  NativeCryptokiException</throws>
        public static Cryptoki load(System.String @alias, System.String dllname, MechanismType[] mecMask)
        {
            // Reuse is decided by library name alone. When an instance is returned here, the given
            // alias and mask are ignored, and the alias is not added to the alias map.
            Cryptoki tmp = getInstanceByDllName(dllname);
            if (tmp != null)
                return tmp;
            Cryptoki c = new Cryptoki(@alias, dllname, mecMask);
            java.lang.@ref.WeakReference wr = new java.lang.@ref.WeakReference(c);
            aliasToCryptokiMap.put(@alias, wr);
            dllToCryptokiMap.put(dllname, wr);
            return c;
        }

        /// <throws>  NativeCryptokiException</throws>
        public static Cryptoki load(System.String @alias, System.String dllname)
        {
            Cryptoki tmp = getInstanceByDllName(dllname);
            if (tmp != null)
                return tmp;
            Cryptoki c = new Cryptoki(@alias, dllname, (MechanismType[]) null);
            java.lang.@ref.WeakReference wr = new java.lang.@ref.WeakReference(c);
            aliasToCryptokiMap.put(@alias, wr);
            dllToCryptokiMap.put(dllname, wr);
            return c;
        }
		
		protected internal Cryptoki()
		{
			License.checkJ128SmartCardLicense();
		}
		
		/// <throws>  NativeCryptokiException</throws>
		private Cryptoki(System.String @alias, System.String dllname, MechanismType[] mecMask)
		{
			this.libraryAlias = @alias;
			this.dllname = dllname;
			
			// A null or empty name skips System.loadLibrary, but it is still passed to
			// NativeCryptokiFunctions.
			if (dllname != null && dllname.Length > 0)
				loadLibrary(dllname);

            // The wrappers go in this order: the native functions first, then the mechanism filter
            // when a mask is given, then the log filter when debug is on. initialize is called on
            // the outermost wrapper.
            CryptokiFunctions funcs = new NativeCryptokiFunctions(dllname);
            if (mecMask != null)
                funcs = new MechanismListFunctionsFilter(funcs, mecMask);
            if (debug)
                funcs = new CryptokiFunctionsLogFilter(funcs);
            funcs.initialize();
            this.functions = funcs;
            this.slotEventDispatcher = new SlotEventDispatcher(this);
        }
		
		public Cryptoki(System.String libName, System.String dllname, CryptokiFunctions func):this(libName, dllname, func, null)
		{
		}
		
		public Cryptoki(System.String libName, System.String dllname, CryptokiFunctions func, MechanismType[] mecMask)
		{
			License.checkJ128SmartCardLicense();
			this.libraryAlias = libName;
			this.dllname = dllname;
			// This constructor registers the instance under both keys, replacing any earlier
			// entry, before it calls initialize.
			java.lang.@ref.WeakReference wr = new java.lang.@ref.WeakReference(this);
			aliasToCryptokiMap.put(libName, wr);
			dllToCryptokiMap.put(dllname, wr);
			
			this.functions = func;
			if (debug)
				functions = new CryptokiFunctionsLogFilter(functions);
			functions.initialize();
            this.slotEventDispatcher = new SlotEventDispatcher(this);
		}
		
		public virtual System.String getLibName()
		{
            return libraryAlias;
		}
		
		public virtual System.String getDllName()
		{
            return dllname;
        }

        private void loadLibrary(System.String dllname)
        {
            java.lang.System.loadLibrary(dllname);
        }

		public virtual CryptokiFunctions getFunctions()
		{ 
            return functions;
		}
		
		public virtual Slot getSlot(int num)
		{
			// The slot list is fetched again on each call, so num indexes the current list, and a
			// num at or past its length gives null.
			SlotListResult slots = functions.getSlotList(false);
			if (slots.getSlotIds().Length <= num)
				return null;
			return new Slot(this, slots.getSlotIds()[num]);
		}

        public virtual int getNumSlots()
        {
            SlotListResult slots = functions.getSlotList(false);
            return slots.getSlotIds().Length;
        }
        /// <throws>  CryptokiException </throws>
        public virtual CryptokiInformation getInfo()
        {
            GetInfoResult gir = functions.getInfo();
            // A nonzero return value becomes a CryptokiException that carries that value.
            if (gir.getReturnValue().getValue() != 0)
                throw new CryptokiException(gir.getReturnValue());
            return gir.getInfo();
        }

        public virtual void addSlotEventListener(SlotEventListener listener)
        {
            this.slotEventDispatcher.addListener(listener);
        }

        public virtual void removeSlotEventListener(SlotEventListener listener)
        {
            this.slotEventDispatcher.removeListener(listener);
        }

        public override System.String ToString()
        {
            return "[Cryptoki libraryAlias:" + libraryAlias + " dllname:" + dllname + "]";
        }

        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
