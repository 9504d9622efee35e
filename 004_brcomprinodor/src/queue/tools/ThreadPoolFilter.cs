using System;
using com.ms.vjsharp.lang;
using br.com.prinodor.queue;
using br.com.prinodor.threadpool;
namespace br.com.prinodor.queue.tools{
    /// <summary>
    /// Write end that hands each message to a thread pool, which delivers it to target on a worker
    /// thread.
    /// </summary>
    public class ThreadPoolFilter : QueueWriteEnd {
        /// <summary>
        /// Deliveries may run on several workers at once, so target must accept concurrent
        /// putMessage calls; arrival order is not kept.
        /// </summary>
        private readonly ThreadPool threadPool;
        private readonly string name;
        private readonly QueueWriteEnd target;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:br.com.prinodor.queue.tools.ThreadPoolFilter"/> class.
        /// </summary>
        public ThreadPoolFilter(string name, ThreadPool threadPool, QueueWriteEnd target) {
            this.threadPool = threadPool;
            this.name = name;
            this.target = target;
        }

        /// <summary>
        /// Gets and returns the thread pool.
        /// </summary>
        /// <returns>threadPool = the thread pool.</returns>
        public virtual ThreadPool getThreadPool() => this.threadPool;

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <returns>name = the queue name</returns>
        public virtual string getName() => this.name;

        /// <summary>
        /// Puts a message.
        /// </summary>
        public virtual void putMessage(QueueMessage msg) => this.threadPool.executeTask((java.lang.Runnable)new ThreadPoolFilter.PutMessageTask(this, msg));

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of the current instance.
        /// </returns>
        /// <exception cref='CloneNotSupportedException'>
        /// A class can override <see cref="M:System.Object.Object.MemberwiseClone()"/> to clone itself. The class can also throw an <see cref="T:System.CloneNotSupportedException"/> exception if a clone of the object shouldn't be permitted.
        /// </exception>
        /// <remarks>
        /// The default implementation of Clone performs a shallow copy of an object; this method creates
        /// a new instance of the object and then copies the nonstatic fields of the current object to the
        /// new instance. If a field is a value type, a bit-by-bit copy of the field is performed. If a field
        /// is a reference type, the reference is copied but the referred object is not; therefore, the
        /// original object and its clone refer to the same object.
        /// </remarks>
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString() => ObjectImpl.jloToString(this);

        /// <summary>
        /// One task per message; it holds the message until a worker runs it.
        /// </summary>
        public class PutMessageTask : java.lang.Runnable
        {
            private ThreadPoolFilter filter;
            public readonly QueueMessage message;

            /// <summary>
            /// When an object implementing interface <code>Runnable</code> is used 
            /// to create a thread, starting the thread causes the object's 
            /// <code>run</code> method to be called in that separately executing 
            /// thread. 
            /// <p>
            /// The general contract of the method <code>run</code> is that it may 
            /// take any action whatsoever.
            /// 
            /// </summary>
            /// <seealso cref="method:java.lang.Thread.run">
            /// </seealso>
            public virtual void run() => this.filter.target.putMessage(this.message);

            /// <summary>
            /// Initializes a new instance of the <see cref="PutMessageTask"/> class.
            /// </summary>
            public PutMessageTask(ThreadPoolFilter filter, QueueMessage message)
            {
                this.filter = filter;
                ObjectImpl.getClass((object)filter);
                // Public and readonly so the pool or its callers can see which message a pending
                // task carries.
                this.message = message;
            }

            /// <summary>
            /// Creates a new object that is a copy of the current instance.
            /// </summary>
            /// <returns>
            /// A new object that is a copy of the current instance.
            /// </returns>
            /// <exception cref='CloneNotSupportedException'>
            /// A class can override <see cref="M:System.Object.Object.MemberwiseClone()"/> to clone itself. The class can also throw an <see cref="T:System.CloneNotSupportedException"/> exception if a clone of the object shouldn't be permitted.
            /// </exception>
            /// <remarks>
            /// The default implementation of Clone performs a shallow copy of an object; this method creates
            /// a new instance of the object and then copies the nonstatic fields of the current object to the
            /// new instance. If a field is a value type, a bit-by-bit copy of the field is performed. If a field
            /// is a reference type, the reference is copied but the referred object is not; therefore, the
            /// original object and its clone refer to the same object.
            /// </remarks>
            public virtual object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            /// <summary>
            /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </returns>
            public override string ToString() => ObjectImpl.jloToString(this);
        }
    }

}
