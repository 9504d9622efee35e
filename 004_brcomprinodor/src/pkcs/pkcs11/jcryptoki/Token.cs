/*
 * Tracks which token each thread is working with and manages the PKCS#11 sessions opened on a
 * slot's token. use and release push and pop the token on a per-thread stack, and getCurToken
 * reads its top. openSession reuses the calling thread's open session on this token when it fits,
 * and otherwise opens one through the slot's CryptokiFunctions. Each new session is also
 * registered in a static table of weak references, so a session collected without being closed
 * gets its handle closed on a later openSession. Login, PIN change, logout and state checks all
 * run on the session that openSession returns.
 */
using br.com.prinodor.pkcs.pkcs11.jni;
using org.apache.log4j;
using java.lang;
using java.lang.@ref;
using com.ms.vjsharp.lang;
using br.com.prinodor.j128;
using ForceStack = java.util.Stack;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class Token
    {
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(Token));
        /// <summary>
        /// Static table shared by all tokens, keyed by the string form of each session's weak
        /// reference. Each value is an array of {second Session on the same handle, opening thread,
        /// the weak reference}.
        /// </summary>
        private static java.util.Hashtable keySessions = new java.util.Hashtable();
        /// <summary>
        /// Receives the weak references of returned sessions once they are collected. It is drained
        /// only inside openSession.
        /// </summary>
        private static ReferenceQueue queue = new ReferenceQueue();
        /// <summary>
        /// Holds each thread's TokenStack. A child thread starts out sharing its parent's stack
        /// until its first getStack.
        /// </summary>
        private static InheritableThreadLocal curToken = new TokenStackThreadLocal();
        /// <summary>
        /// Per token and per thread, the last session opened by openSession. It is kept so later
        /// calls can reuse that session.
        /// </summary>
        private readonly ThreadLocal currentSession = new ThreadLocal();

        private readonly Slot slot;

        /// <summary>
        /// Set by login only after it succeeds, and reset to null by logout.
        /// </summary>
        private UserType currentUserType;

        /// <summary>
        /// Cache filled by getUncachedInfo and returned by getInfo.
        /// </summary>
        private TokenInformation tokenInfo;

        public Token(Slot slot)
        {
            this.slot = slot;
            License.checkJ128SmartCardLicense();
        }

        /// <summary>
        /// Copy-on-first-use holder for a thread's token stack. When copy is false, the stack is
        /// still the parent thread's.
        /// </summary>
        private class TokenStack
        {
            private ForceStack stack;
            private bool copy = false;

            /// <summary>
            /// Shares the parent's stack rather than copying it, so creating a child thread costs
            /// no copy.
            /// </summary>
            public TokenStack(TokenStack tokenStack)
            {
                copy = false;
                this.stack = tokenStack.stack;
            }

            /// <summary>
            /// A fresh stack belongs to this holder alone, so copy ends as true.
            /// </summary>
            public TokenStack()
            {
                copy = false;
                this.stack = new ForceStack();
                copy = true;
            }

            /// <summary>
            /// The first call on a shared stack copies its elements under the parent's lock. After
            /// that, pushes and pops here no longer touch the parent. Example: the parent holds [A,
            /// B]; the child's first getStack returns a new [A, B], and pushing C gives [A, B, C]
            /// while the parent stays [A, B].
            /// </summary>
            public virtual ForceStack getStack()
            {
                if (!copy)
                {
                    lock (stack)
                    {
                        ForceStack novoStack = new ForceStack();
                        int size = stack.size();
                        for (int i = 0; i < size; i++)
                            novoStack.addElement(stack.elementAt(i));
                        this.stack = novoStack;
                    }
                    copy = true;
                }
                return stack;
            }
        }

        /// <summary>
        /// Must be matched by release on the same thread in last-in, first-out order.
        /// </summary>
        public virtual void use()
        {
            TokenStack tokenStack = (TokenStack)curToken.get();
            if (tokenStack == null)
            {
                tokenStack = new TokenStack();
                curToken.set(tokenStack);
            }
            ForceStack osCurTokens = tokenStack.getStack();
            lock (osCurTokens)
            {
                osCurTokens.push(this);
            }
        }

        /// <summary>
        /// Returns the top of the calling thread's stack without popping it, or null when the stack
        /// is empty.
        /// </summary>
        public static Token getCurToken()
        {
            TokenStack tokenStack = (TokenStack)curToken.get();
            if (tokenStack == null)
            {
                tokenStack = new TokenStack();
                curToken.set(tokenStack);
            }
            ForceStack osCurTokens = tokenStack.getStack();
            if (osCurTokens.size() == 0)  // java.util.Stack.empty()
                return null;
            return (Token)osCurTokens.peek();
        }

        public virtual void release()
        {
            TokenStack tokenStack = (TokenStack)curToken.get();
            if (tokenStack == null)
            {
                tokenStack = new TokenStack();
                curToken.set(tokenStack);
            }
            ForceStack osCurTokens = tokenStack.getStack();
            lock (osCurTokens)
            {
                // The pop happens before the comparison, so a mismatched token is removed anyway.
                // Example: with stack [A, B], calling A.release pops B, leaves [A], and throws
                // with stack.size=1.
                if ((osCurTokens.size() == 0) || (((Token)osCurTokens.pop()) != this))
                {
                    throw new ReleaseWithoutUseException("Token " + this + " relesed in "
                        + "wrong order. stack.size=" + osCurTokens.size());
                }
            }
        }
        public virtual Slot getSlot()
        {
            return slot;
        }

        /// <summary>
        /// The current session is reused only if it is open, on this token, and either read-write
        /// or not required to be. Example: if the current session is read-only and readwrite is
        /// true, a new session is opened and the old one is closed.
        /// </summary>
        public virtual Session openSession(bool readwrite)
        {
            Session session = (Session)currentSession.get();
            cat.debug(this + "(" + getTid() + ") openSession: current session:" + session);
            // se ha uma sessao aberta pela mesma thread e no mesmo token
            if (session != null && !session.isClosed() 
                && session.getToken() == this) 
            {
                if (!readwrite || session.isReadWrite())
                {
                    // devolve tal sessao sem abrir uma nova
                    cat.debug("(" + getTid() + ") openSession: returning current session");
                    return session;
                }
            }

            OpenSessionFlags flags = new OpenSessionFlags();
            if (readwrite) flags.setReadWrite();
            OpenSessionResult res = getFunctions().openSession(getSlot().getSlotId(), flags);
            // On failure this throws before the current session is touched, so that session stays
            // in place.
            if(res.getResult().getValue() != 0)
                throw new CryptokiException(res.getResult());
            // Any previous session of this thread is closed once the new handle exists, even when
            // it was on another token or already closed.
            if (session != null)
            {
                cat.debug("(" + getTid() + ") openSession: closing current session");
                session.close();
            }
            cat.debug("(" + getTid() + ") openSession:creating new session");
            session = new Session(this, res.getHandle(), readwrite);
            // Sessions collected since are taken out of the table (from the entry that holds their
            // reference), and one that was never closed is closed through its second Session.
            for (Reference gone; (gone = queue.poll()) != null; )
            {
                System.Object[] entry = (System.Object[])keySessions.get(ObjectImpl.toString(gone));
                // Skips table entries whose key now points at a different reference.
                if (entry == null || entry[2] != gone)
                    continue;
                keySessions.remove(ObjectImpl.toString(gone));
                ((Session)entry[0]).close();
            }
            // A second Session on the same handle, kept strongly in the table. It lets the handle
            // be closed after the returned session is collected.
            Session sessionAux = new Session(this, res.getHandle(), readwrite);
            if (cat.isDebugEnabled())
                cat.debug("Sessao armazenada no GC: " + sessionAux);
            WeakReference sessionRef = new WeakReference(session, queue);
            keySessions.put(ObjectImpl.toString(sessionRef), new System.Object[]{ sessionAux, Thread.currentThread(), sessionRef });
            sessionRef = null;
            currentSession.set(session);

            if (cat.isDebugEnabled())
                cat.debug("(" + getTid() + ") openSession:returning new session:" + session);
            return session;
        }

        /// <summary>
        /// Returns the identity hash of the current thread as a label for debug lines. Each call
        /// also logs the thread's class name.
        /// </summary>
        private static int getTid()
        {
            object obj = Thread.currentThread();
            cat.debug("Current Thread = " + ObjectImpl.getClass(obj).getName());
            return java.lang.System.identityHashCode(Thread.currentThread());
        }

        public virtual void closeAllSessions()
        {
            getFunctions().closeAllSessions(slot.getSlotId());
        }

        /// <summary>
        /// The PIN characters are turned into a string for initToken. A nonzero return value raises
        /// CryptokiException.
        /// </summary>
        public virtual void initialize(char[] operatorPIN, string tokenLabel)
        {
            ReturnValue res = getFunctions().initToken(slot.getSlotId(),
                StringImpl.createString(operatorPIN), tokenLabel);
            if (res.getValue() != 0)
                throw new CryptokiException("Error initializing token", res);
        }

        public virtual string getLabel()
        {
            return getInfo().getLabel();
        }

        /// <summary>
        /// Always queries the token and replaces the cache. getInfo reuses the cache until this is
        /// called again.
        /// </summary>
        public virtual TokenInformation getUncachedInfo()
        {
            GetTokenInfoResult res = getFunctions().getTokenInfo(slot.getSlotId());
            if (res.getResult().getValue() != 0)
                throw new CryptokiException(res.getResult());
            this.tokenInfo = res.getInfo();
            return this.tokenInfo;
        }

        public virtual TokenInformation getInfo()
        {
            if (tokenInfo != null)
                return tokenInfo;
            return getUncachedInfo();
        }

        public virtual MechanismInformation getMechanismInfo(MechanismType type)
        {
            GetMechanismInfoResult res = getFunctions().getMechanismInfo(getSlot().getSlotId(), type);
            // A null result is treated the same as a failing return value.
            if ((res == null) || (res.getResult().getValue() != 0))
            {
                throw new CryptokiException("error retrieving info :" + res);
            }
            return res.getInfo();
        }

        public virtual MechanismSet getMechanisms()
        {
            GetMechanismListResult res = getFunctions().getMechanismList(slot.getSlotId());
            if (res.getResult().getValue() != 0)
                throw new CryptokiException(res.getResult());
            return new MechanismSet(res.getMechanisms());
        }

        public virtual ObjectStore getObjectStore()
        {
            return new ObjectStore(this);
        }

        public virtual bool isRemoved()
        {
            return !getSlot().isTokenPresent();
        }

        private void login(UserType type, char[] pin, bool readwrite)
        {
            if (type.getNum() == 0)
                readwrite = true; // When logging to the SO-user, always open a read-write session
            // Runs on the thread's current session when it fits, rather than always opening a new
            // one.
            Session session = openSession(readwrite);
            ReturnValue res = getFunctions().login(session.getHandle(), type, StringImpl.createString(pin));
            if (res.getValue() != 0)
                throw new CryptokiException(res);
            this.currentUserType = type;
        }

        public virtual void loginSo(char[] pin)
        {
            login(UserType.SYSTEM_OPERATOR, pin, true);
        }

        public virtual void loginUser(char[] pin)
        {
            login(UserType.USER, pin, false);
        }

        /// <summary>
        /// Requests a read-write session before changing the PIN.
        /// </summary>
        public virtual void setPIN(char[] oldPin, char[] newPin)
        {
            Session session = openSession(true);
            ReturnValue res = getFunctions().setPIN(session.getHandle(), StringImpl.createString(oldPin), StringImpl.createString(newPin));
            if (res.getValue() != 0)
                throw new CryptokiException(res);
        }

        /// <summary>
        /// Logs out on the thread's session and then closes it. The next openSession finds it
        /// closed and opens a fresh one.
        /// </summary>
        public virtual void logout()
        {
            Session session = openSession(false);
            getFunctions().logout(session.getHandle());
            this.currentUserType = null;
            session.close();
        }

        public virtual CryptokiFunctions getFunctions()
        {
            return slot.getFunctions();
        }

        public virtual bool isLoggedUser()
        {
            Session session = openSession(false);
            SessionState ss = session.getInfo().getState();
            bool result = false;
            // Returns true when the session state is either logged-in user or logged-in security
            // officer.
            if (ss.isLoggedUser() || ss.isLoggedSo())
                result = true;
            return result;
        }

        private class SessionGarbageCollector : Thread
        {
            public SessionGarbageCollector() : base()
            {
            }
        }

        public class WorkerThread : Thread
        {
            public WorkerThread()
            {
            }
        }

        /// <summary>
        /// initialValue gives each thread with no parent value an empty stack. childValue wraps the
        /// parent's stack so it is shared until first access.
        /// </summary>
        public class TokenStackThreadLocal : InheritableThreadLocal
        {
            public override object initialValue()
            {
                return new TokenStack();
            }

            public override object childValue(object parentValue)
            {
                return new TokenStack((TokenStack)parentValue);
            }
        }
    }
}
