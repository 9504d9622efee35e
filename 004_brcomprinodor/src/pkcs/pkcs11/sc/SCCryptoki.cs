/*
 * Provides a Cryptoki for one PC/SC reader, whose native PKCS#11 library is chosen by the card
 * present in it. load caches one instance per SCTerminalInfo object in a static map. getFunctions
 * later reads the card's ATR through SmartCard, asks SCBinder for the library name, and loads and
 * initializes that library once. getSlot then picks the first slot that library reports. Listener
 * calls are forwarded to the SCEventGenerator kept for the reader's name, which polls for card
 * insertion and removal.
 */
using br.com.prinodor.j128;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.jni;
using java.lang;
using java.util;
using org.apache.log4j;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public partial class SCCryptoki : Cryptoki
    {
        public static SCCryptoki load(SCTerminalInfo terminalInfo)
        {
            SCCryptoki scCryptoki = null;
            // The key is the SCTerminalInfo object itself, and that class defines no equality of
            // its own. Only the same instance finds the cached Cryptoki; two infos with the same
            // reader name get separate ones.
            if (!SCCryptoki.libs.containsKey(terminalInfo))
            {
                scCryptoki = new SCCryptoki(terminalInfo);
                SCCryptoki.libs.put(terminalInfo, scCryptoki);
            }
            else
            {
                scCryptoki = (SCCryptoki)SCCryptoki.libs.get(terminalInfo);
            }
            return scCryptoki;
        }

        /// <summary>
        /// Each counter method locks both the method and the class object, so the counter is
        /// changed and read only under that lock.
        /// </summary>
        /// <summary>
        /// One Cryptoki per reader; the license check runs in the base constructor.
        /// </summary>
        private SCCryptoki(SCTerminalInfo terminalInfo) : base()
        {
            this.terminalInfo = terminalInfo;
        }

        /// <summary>
        /// The readers PC/SC lists, each with its position as slot number.
        /// </summary>
        public static SCTerminalInfo[] getTerminals()
        {
            // PC/SC is started on first use, so this can be called before anything else in the
            // package.
            if (!SmartCard.isStarted())
            {
                SmartCard.start();
            }
            string[] names = SmartCard.getTerminals();
            // A null reader list gives an empty array rather than a failure, and each reader's
            // position in the list becomes its slot number.
            SCTerminalInfo[] terminals = new SCTerminalInfo[names == null ? 0 : names.Length];
            for (int i = 0; i < terminals.Length; i++)
            {
                terminals[i] = new SCTerminalInfo(i, names[i]);
            }
            return terminals;
        }

        /// <summary>
        /// The functions of the PKCS#11 library that SCBinder binds to the ATR of the card in the
        /// reader, loaded at the first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public override CryptokiFunctions getFunctions()
        {
            // The functions are stored only after initialize returns, so a missing card or a
            // failed load leaves the field null and the next call tries again. Once set, they are
            // reused without rereading the ATR.
            if (this.functions == null)
            {
                sbyte[] atr = SmartCard.getATR(this.terminalInfo.getTerminalName());
                if (atr == null)
                {
                    throw new TokenNotPresentException(new StringBuffer().append("No card in ").append(this.terminalInfo.getTerminalName()).ToString());
                }
                // The terminal name also decides whether SCBinder's terminal-specific table is
                // consulted.
                string dllname = SCBinder.getInstance().getName(atr, this.terminalInfo.getTerminalName());
                CryptokiFunctions funcs = new NativeCryptokiFunctions(dllname);
                funcs.initialize();
                this.functions = funcs;
            }
            return this.functions;
        }

        /// <summary>
        /// The first slot with a token of the reader's library, or null when it lists none.
        /// </summary>
        public virtual Slot getSlot()
        {
            SlotListResult slots = this.getFunctions().getSlotList(true);
            // A null or empty slot list gives null, so callers must check before use.
            if (slots.getSlotIds() == null || slots.getSlotIds().Length == 0)
            {
                return null;
            }
            return new Slot(this, slots.getSlotIds()[0]);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void incCount()
        {
            object objectLock = SCCryptoki.classLock;
            global::System.Threading.Monitor.Enter(objectLock);
            try
            {
                SCCryptoki.count++;
            }
            finally
            {
                global::System.Threading.Monitor.Exit(objectLock);
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void decCount()
        {
            object objectLock = SCCryptoki.classLock;
            global::System.Threading.Monitor.Enter(objectLock);
            try
            {
                SCCryptoki.count -= 1;
            }
            finally
            {
                global::System.Threading.Monitor.Exit(objectLock);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private static int getCount()
        {
            object objectLock = SCCryptoki.classLock;
            global::System.Threading.Monitor.Enter(objectLock);
            int result;
            try
            {
                result = SCCryptoki.count;
            }
            finally
            {
                global::System.Threading.Monitor.Exit(objectLock);
            }
            return result;
        }

        public override string getLibName()
        {
            return "SCCryptoki";
        }

        public override string getDllName()
        {
            return this.getLibName();
        }

        /// <summary>
        /// Each instance stands for exactly one reader, hence one slot.
        /// </summary>
        public override int getNumSlots()
        {
            return 1;
        }

        /// <summary>
        /// No library information is offered; callers get null.
        /// </summary>
        public override CryptokiInformation getInfo()
        {
            return null;
        }

        public override string ToString()
        {
            return new StringBuffer().append(new StringBuffer().append("[Cryptoki libname:").append(this.getLibName()).ToString()).append("]").ToString();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void addListener(SCCryptokiListener listener)
        {
            // Listeners live in the generator for this reader's name, which is shared with every
            // SCCryptoki for the same reader name.
            SCEventGenerator.getGenerator(this.terminalInfo).addListener(listener);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void removeListener(SCCryptokiListener listener)
        {
            SCEventGenerator.getGenerator(this.terminalInfo).removeListener(listener);
        }
        
        static SCCryptoki()
        {
            // The class object serves as the lock for the static counter.
            SCCryptoki.classLock = Class.forName("br.com.prinodor.pkcs.pkcs11.sc.SCCryptoki");
            SCCryptoki.cat = Category.getInstance("br.com.prinodor.pkcs.pkcs11.sc");
            SCCryptoki.libs = Collections.synchronizedMap(new HashMap());
            SCCryptoki.count = 0;
        }

        private static Class classLock;
        
        private static readonly Category cat;

        private static readonly Map libs;
        
        private static int count;
        
        private SCTerminalInfo terminalInfo;
        
        private bool inserted;

        private CryptokiFunctions functions;
    }
}
