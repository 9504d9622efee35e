/*
 * Watches one slot and turns the bare status-change signals of a TokenEventMethod into
 * token-inserted and token-removed events for registered listeners. Each signal calls
 * checkTokenStatus, which rereads presence and identity under the instance lock, compares them
 * with the last reading and queues actions. A daemon dispatch thread drains that queue in order
 * and hands each action to every listener. The queue, the listener set and the last reading each
 * have their own lock, so listeners never run on the signalling thread or inside the detector's
 * lock.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using org.apache.log4j;

using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.tools
{
public partial class TokenChangeDetector : object
{
    static private Category cat = Category.getInstance(ObjectImpl.getClass(new Object()).getName());
    private TokenEventMethod method;
    /// <summary>
    /// FIFO queue of pending actions, guarded by its own monitor; fire appends and notifies, and
    /// dispatchLoop waits and removes from the front.
    /// </summary>
    private List tokenEventList = new LinkedList();
    /// <summary>
    /// A HashSet, so adding the same listener twice still gives one call per event, and the order
    /// among listeners is not fixed.
    /// </summary>
    private Set listeners = new HashSet();
    private Slot slot;
    /// <summary>
    /// Last reading of the slot. tokenId is read only while tokenPresent is true, and every path
    /// that sets tokenPresent to true also sets a fresh non-null tokenId.
    /// </summary>
    private bool tokenPresent;
    private TokenId tokenId;

    public TokenChangeDetector(TokenEventMethod method, Slot slot) : base()
    {
        this.method = method;
        this.slot = slot;
        // Takes the first reading before subscribing, so a token already present at construction
        // produces no inserted event.
        this.readTokenStatus();
        
        //Cria uma thread para disparar os eventos
        Thread thread = new Thread(new DispatchTask(this), Thread.currentThread().getName() + "_TokenChangeDetector dispatch thread");
        thread.setDaemon(true);
        thread.start();
        
        //Escuta os eventos do detector de eventos passado.
        //O evento de alteração do token é gerado pelo TokenEventMethod.
        method.addListener(new StatusChangeHandler(this));
        cat.info("TokenChangeDetector criado");
    }

    virtual public void addListener(TokenChangeListener listener)
    {
        lock(listeners)
        {
            listeners.add(listener);
        }
    } //addListener

    virtual public void removeListener(TokenChangeListener listener)
    {
        lock(listeners)
        {
            listeners.remove(listener);
        }
    } //removeListener

    /// <summary>
    /// Synchronized on the instance like checkTokenStatus, which calls it while already holding
    /// that lock; the monitor is reentrant, so this does not block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    private void readTokenStatus()
    {
        cat.debug("ReadTokenStatus chamado");
        try
        {
            cat.debug("Slot info : " + slot.getSlotInformation());
            this.tokenPresent = slot.isTokenPresent();
            // The TokenId constructor can throw either caught exception, and then the slot counts
            // as empty even though isTokenPresent returned true.
            this.tokenId = tokenPresent ? new TokenId(slot) : null;
        }
        catch(CryptokiException ex)
        {
            cat.warn(ex.getMessage(), ex);
            this.tokenPresent = false;
        }
        catch(TokenNotPresentException ex)
        {
            cat.warn(ex.getMessage(), ex);
            this.tokenPresent = false;
        }
        cat.debug("ReadTokenStatus concluido");
    }

    /// <summary>
    /// Queues the event and wakes the dispatch thread, so listeners run on that thread and never on
    /// the caller's thread.
    /// </summary>
    /// <summary>
    /// Reads the status again and fires a removal when the token left (or was swapped) and an
    /// insertion when a token is now present that was not before.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    private void checkTokenStatus()
    {
        // Trace: absent to present queues Inserted; present to absent queues Removed; present to
        // present with a different id queues Removed then Inserted; no change queues nothing.
        // oldId is null when wasPresent was false, but the short-circuit then skips Equals.
        bool wasPresent = this.tokenPresent;
        TokenId oldId = this.tokenId;
        this.readTokenStatus();
        bool changed = tokenPresent && (!wasPresent || !tokenId.Equals(oldId));
        if (wasPresent && (!tokenPresent || changed))
            this.fire(new RemovedAction(slot));
        if (changed)
            this.fire(new InsertedAction(slot.getToken()));
    }

    /// <summary>
    /// Runs on the dispatch thread: waits for fired actions and hands each to every listener,
    /// in the order they were fired.
    /// </summary>
    private void dispatchLoop()
    {
        while (true)
        {
            Action action;
            lock(tokenEventList)
            {
                // Loops instead of waiting once, so it goes on only when an action exists; waiting
                // releases the list's monitor so fire can add.
                while (tokenEventList.isEmpty())
                    ObjectImpl.wait(tokenEventList);
                action = (Action) tokenEventList.remove(0);
            }
            object[] current;
            lock(listeners)
            {
                // Copies the listeners under the lock and calls them outside it, so a listener may
                // add or remove listeners during dispatch; such changes apply from the next
                // action.
                current = listeners.toArray();
            }
            for (int i = 0; i < current.Length; i++)
            {
                // Catching per listener keeps one failing listener from skipping the rest or
                // ending the dispatch thread.
                try
                {
                    action.dispatch((TokenChangeListener) current[i]);
                }
                catch (RuntimeException ex)
                {
                    cat.warn(ex.getMessage(), ex);
                }
            }
        }
    }

    private void fire(Action action)
    {
        cat.info("Fire lançcando evento: " + action);
        lock(tokenEventList)
        {
            // A single notify is enough because the dispatch thread is the only one that waits on
            // this list.
            tokenEventList.add(action);
            ObjectImpl.notify(tokenEventList);
        }
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override String ToString()
    {
        return ObjectImpl.jloToString(this);
    }

    [InnerAttribute]
    [JavaInterfaces("1;java/lang/Runnable;")]
    [JavaFlags(32)]
    public class DispatchTask : Runnable
    {
        TokenChangeDetector detector;
        
        public virtual void  run()
        {
            detector.dispatchLoop();
        }

        public DispatchTask(TokenChangeDetector detector)
        {
            this.detector = detector;
            ObjectImpl.getClass(detector);
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
        public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    } //TokenChangeDetector.DispatchTask

    [InnerAttribute]
    [JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/tools/TokenEventMethodListener;")]
    [JavaFlags(32)]
    public class StatusChangeHandler : TokenEventMethodListener
    {
        TokenChangeDetector detector;
        
        /// <summary>
        /// Runs on whatever thread the event method signals from, such as the polling thread of
        /// TokenEventMethod2_00.
        /// </summary>
        public virtual void  tokenStatusChanged()
        {
            detector.checkTokenStatus();
        }

        public StatusChangeHandler(TokenChangeDetector detector)
        {
            this.detector = detector;
            ObjectImpl.getClass(detector);
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
        public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    } //TokenChangeDetector.StatusChangeHandler

    [JavaFlags(1066)]
    abstract private class Action
    {
        public abstract void dispatch(TokenChangeListener listener);

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
        public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(2)]
        internal Action()
        {
        }
    } //TokenChangeDetector.Action

    [JavaFlags(42)]
    private class InsertedAction : TokenChangeDetector.Action
    {
        /// <summary>
        /// Every listener receives this same Token object.
        /// </summary>
        private Token token;

        public InsertedAction(Token token) : base()
        {
            this.token = token;
        }

        public override void dispatch(TokenChangeListener listener)
        {
            listener.tokenInserted(token);
        }
    } //TokenChangeDetector.InsertedAction

    [JavaFlags(42)]
    private class RemovedAction : TokenChangeDetector.Action
    {
        /// <summary>
        /// Removal events carry the slot rather than a token.
        /// </summary>
        private Slot slot;

        public RemovedAction(Slot slot) : base()
        {
            this.slot = slot;
        }

        public override void dispatch(TokenChangeListener listener)
        {
            listener.tokenRemoved(slot);
        }
    } //TokenChangeDetector.RemovedAction
}
} //namespace br.com.prinodor.pkcs.pkcs11.tools
