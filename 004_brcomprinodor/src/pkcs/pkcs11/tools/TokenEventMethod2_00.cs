/*
 * Produces token status signals by polling. The constructor starts a daemon thread that, every
 * poolInterval milliseconds, calls tokenStatusChanged on each registered listener whether or not
 * anything changed, and leaves detection to the listeners. The listener set is locked only while
 * it is copied, so listeners can be added or removed from any thread, and a listener added later
 * is picked up at the next round.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using org.apache.log4j;

using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.tools
{
[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/tools/TokenEventMethod;")]
public partial class TokenEventMethod2_00 : TokenEventMethod
{
    static private Category cat = Category.getInstance(ObjectImpl.getClass(new Object()).getName());
    private Set listeners = new HashSet();

    public TokenEventMethod2_00(int poolInterval) : base()
    {
        // The thread starts before any listener can be added; rounds before the first addListener
        // find an empty set and do nothing.
        Thread thread = new Thread(new PollTask(this, poolInterval), Thread.currentThread().getName() + "_TokenEventMethod thread");
        thread.setDaemon(true);
        thread.start();
        cat.info("TokenEventMethod2_00 criado");
    }

    virtual public void addListener(TokenEventMethodListener listener)
    {
        lock(listeners)
        {
            listeners.add(listener);
        }
    } //addListener

    virtual public void removeListener(TokenEventMethodListener listener)
    {
        lock(listeners)
        {
            listeners.remove(listener);
        }
    } //removeListener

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
    public partial class PollTask : Runnable
    {
        /// <summary>
        /// Milliseconds for Thread.sleep. The sleep comes before each round, so with 500 the first
        /// signals go out about 500 ms after construction, and each round also adds the time the
        /// listeners take.
        /// </summary>
        [JavaFlags(16)]
        public readonly int poolInterval;
        TokenEventMethod2_00 owner;

        /// <summary>
        /// Every poolInterval milliseconds tells each listener to check the token again.
        /// </summary>
        public virtual void run()
        {
            while (true)
            {
                Thread.sleep(poolInterval);
                Object[] current;
                lock(owner.listeners)
                {
                    current = owner.listeners.toArray();
                }
                // Listeners run one after another on this thread, so a slow listener delays the
                // others and the next round.
                for (int i = 0; i < current.Length; i++)
                {
                    ((TokenEventMethodListener) current[i]).tokenStatusChanged();
                }
            }
        }

        public PollTask(TokenEventMethod2_00 owner, int poolInterval)
        {
            this.owner = owner;
            ObjectImpl.getClass(owner);
            this.poolInterval = poolInterval;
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
    } //TokenEventMethod2_00.PollTask
} //class TokenEventMethod2_00
} //namespace br.com.prinodor.pkcs.pkcs11.tools
