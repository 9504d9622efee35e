/*
 * Runs a background daemon thread that waits for slot events from the Cryptoki library and hands
 * each one to every registered SlotEventListener, passing the library. The constructor starts the
 * thread, which sleeps on the listener list's monitor while the list is empty; addListener and
 * removeListener pulse that monitor. Once a listener exists, the thread blocks in waitForSlotEvent
 * with the lock released, then calls every listener while holding the lock.
 */
using System;

using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public partial class SlotEventDispatcher : java.lang.Runnable
    {

        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(SlotEventDispatcher));

        // SlotEventListeners
        private java.util.List listeners;

        // the Cryptoki
        private Cryptoki lib;

        public SlotEventDispatcher(Cryptoki lib)
        {
            listeners = new java.util.ArrayList();
            this.lib = lib;
            System.String threadname = java.lang.Thread.currentThread().getName();
            // The thread name is built from the creating thread's name, so "main" becomes
            // "main_SlotEventDispatcher".
            java.lang.Thread th = new java.lang.Thread(this, threadname + "_SlotEventDispatcher");
            // run loops forever, so marking the thread as a daemon is what lets the process exit
            // while this thread is still running.
            th.setDaemon(true);
            th.start();
        }

        public virtual void addListener(SlotEventListener listener)
        {
            lock (listeners)
            {
                listeners.add(listener);
                // Pulse wakes the dispatcher thread if it is waiting for its first listener.
                System.Threading.Monitor.Pulse(listeners);
            }
        }

        public virtual void removeListener(SlotEventListener listener)
        {
            lock (listeners)
            {
                listeners.remove(listener);
                System.Threading.Monitor.Pulse(listeners);
            }
        }

        /// <summary>
        /// Tells every listener of the event; called with the listeners lock held.
        /// </summary>
        private void dispatch()
        {
            for (int i = 0; i < listeners.size(); i++)
            {
                ((SlotEventListener) listeners.get(i)).slotEventHappened(lib);
            }
        }

        public virtual void run()
        {
            while (true)
            {
                // The lock is released while blocking for a slot event, so addListener and
                // removeListener do not wait for an event to arrive.
                lock (listeners)
                {
                    // The size is checked again after every wake-up, so a pulse from
                    // removeListener or a swallowed interrupt only leads to another wait while the
                    // list is still empty.
                    while (listeners.size() == 0)
                    {
                        try
                        {
                            System.Threading.Monitor.Wait(listeners);
                        }
                        catch (System.Threading.ThreadInterruptedException)
                        {
                        }
                    }
                }

                cat.info("Waiting for event");
                // Listeners added while this call blocks are still notified, because dispatch
                // reads the list under the lock only after the event arrives.
                lib.getFunctions().waitForSlotEvent(true);
                lock (listeners)
                {
                    // Callbacks run on the dispatcher thread with the lock held, so addListener
                    // and removeListener on other threads block until every callback has returned.
                    dispatch();
                }
            }
        }
    }
}
