/*
 * Watches one reader for card insertion and removal and tells registered listeners. getGenerator
 * keeps one generator per reader name in a static map, and each new generator starts its own
 * daemon thread that polls the reader. The listener set is guarded by a monitor on the set itself,
 * which addListener, removeListener and the polling loop all take. The loop calls listeners only
 * after copying the set and releasing that lock.
 */
using org.apache.log4j;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public partial class SCEventGenerator
    {
        /// <summary>
        /// Keyed by reader name, so different SCTerminalInfo objects for one reader share a
        /// generator and its thread.
        /// </summary>
        public static SCEventGenerator getGenerator(SCTerminalInfo terminalInfo)
        {
            if (!SCEventGenerator.generators.containsKey(terminalInfo.getTerminalName()))
            {
                SCEventGenerator.generators.put
                (
                    terminalInfo.getTerminalName(), 
                    new SCEventGenerator(terminalInfo)
                );
            }
            return (SCEventGenerator)SCEventGenerator.generators.get
            (
                terminalInfo.getTerminalName()
            );
        }

        private SCEventGenerator(SCTerminalInfo terminalInfo)
        {
            this.listeners = new HashSet();
            this.terminalInfo = terminalInfo;
            // The polling thread's name is built from the name of the thread that creates the
            // generator, plus a fixed suffix.
            string name = Thread.currentThread().getName();
            Thread thread = new Thread
            (
                new SCEventGenerator.TokenEventRunnable(this), 
                new StringBuffer().append(name).append("_TokenEventMethod thread").ToString()
            );
            // As a daemon, the polling thread does not keep the process alive on its own.
            thread.setDaemon(true);
            thread.start();
            SCEventGenerator.cat.info("TokenEventMethod2_00 criado");
        }

        public virtual void addListener(SCCryptokiListener listener)
        {
            Set hashSet = this.listeners;
            global::System.Threading.Monitor.Enter(hashSet);
            try
            {
                // The set ignores a listener already present, so adding it twice still gives one
                // notification per change.
                this.listeners.add(listener);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(hashSet);
            }
        }

        public virtual void removeListener(SCCryptokiListener listener)
        {
            Set hashSet = this.listeners;
            global::System.Threading.Monitor.Enter(hashSet);
            try
            {
                this.listeners.remove(listener);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(hashSet);
            }
        }

        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(SCEventGenerator));

        private readonly Set listeners;

        private SCTerminalInfo terminalInfo;

        private static HashMap generators = new HashMap();
        
        public partial class TokenEventRunnable : Runnable
        {
            public TokenEventRunnable(SCEventGenerator generator)
            {
                this.generator = generator;
            }

            /// <summary>
            /// Polls the reader once a second and tells every listener when a card was inserted
            /// or removed.
            /// </summary>
            public virtual void run()
            {
                // The starting state is taken before the loop, so a card already in the reader
                // raises no event; only later changes do.
                bool present = generator.terminalInfo.isTokenPresent();
                while (true)
                {
                    // An insertion and removal that both fall between two polls leave the state
                    // unchanged and raise no event.
                    Thread.sleep(1000);
                    bool now = generator.terminalInfo.isTokenPresent();
                    if (now == present)
                    {
                        continue;
                    }
                    present = now;
                    object[] current;
                    // Copying under the lock lets a listener add or remove listeners from
                    // statusChanged without altering the array being walked, and no lock is held
                    // while listeners run.
                    lock (generator.listeners)
                    {
                        current = generator.listeners.toArray();
                    }
                    for (int i = 0; i < current.Length; i++)
                    {
                        ((SCCryptokiListener) current[i]).statusChanged(present);
                    }
                }
            }
            
            private SCEventGenerator generator;
        }
    }
}
