using System;
using System.Threading;
using org.apache.log4j;
using com.ms.vjsharp.lang;
using br.com.prinodor.queue;
using java.io;

namespace br.com.prinodor.queue.tools
{
    /// <summary>
    /// Forwarder de mensagens do inqueue para o outqueue
    /// </summary>
    public partial class QueueConnector {
        /// <summary>
        /// Shared logger for every connector instance.
        /// </summary>
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(QueueConnector));
        private QueueReadEnd inQueue;
        private QueueWriteEnd outQueue;
        /// <summary>
        /// Assigned nowhere in the shown code; disconnect calls close on it.
        /// </summary>
        private QueueReadSynchronizer readEndSynchronizer;
        /// <summary>
        /// Guarded by lock; setEnabled(true) notifies lock to wake the transfer loop.
        /// </summary>
        private bool enabled;
        /// <summary>
        /// Volatile so the transfer thread sees it without taking the lock; it also keeps repeated
        /// disconnect calls to a single run.
        /// </summary>
        private volatile bool disconnected;
        private readonly Object @lock;

        /**
	 * Cria um conector do inQueue para o outQueue
	 *
	 * @param inQueue QueueReadEnd
	 * @param outQueue QueueWriteEnd
	 */
        public QueueConnector(QueueReadEnd inQueue, QueueWriteEnd outQueue) {
            enabled = true;
            disconnected = false;
            @lock = new Object();
            this.inQueue = inQueue;
            this.outQueue = outQueue;
            // The listener is registered before the thread starts, so closing the input queue
            // always leads to disconnect.
            inQueue.registerQueueReadEndListener(new QueueConnector.ConnectorReadEndListener(this));
            readEndSynchronizer = new QueueReadSynchronizer(inQueue);
            // The transfer thread is named after the creating thread plus a fixed suffix, so it
            // can be traced in logs and dumps.
            string threadName = java.lang.Thread.currentThread().getName();
            java.lang.Thread transferThread = new java.lang.Thread((java.lang.Runnable) new QueueConnector.TransferLoopRunner(this), (new java.lang.StringBuffer()).append(threadName).append("_QueueConnector").ToString());
            // Daemon thread: it does not keep the process alive.
            transferThread.setDaemon(true);
            transferThread.start();
        }

        /**
         * Seta se o connector está habilitado ou não para trafegar mensagens
         *
         * @param enabled boolean
         */
        public virtual void setEnabled(bool enabled) {
            object lockObject = @lock;
            Monitor.Enter(lockObject);
            try {
                // No change means no notify, so repeated calls are cheap.
                if (this.enabled == enabled)
                    return;
                this.enabled = enabled;
                // Only enabling needs a wake-up; disabling takes effect when the loop next checks
                // the flag.
                if (enabled)
                    ObjectImpl.notify(@lock);
            } finally {
                Monitor.Exit(lockObject);
            }
        }

        /**
         * Desliga o connector, possivelmente deixando a parte interna do inQueue aberta
         *
         * @param closeInternalReadEnd boolean
         */
        public virtual void disconnect(bool closeInternalReadEnd) {
            // This check-then-set is not atomic, so two threads calling at the same time may both
            // go on.
            if (disconnected)
                return;
            disconnected = true;
            object lockObject = @lock;
            Monitor.Enter(lockObject);
            try {
                // Wakes a loop parked on lock so it sees disconnected and ends.
                ObjectImpl.notify(@lock);
            } finally {
                Monitor.Exit(lockObject);
            }
            readEndSynchronizer.close(closeInternalReadEnd);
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
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override String ToString() => ObjectImpl.jloToString(this);

        /// <summary>
        /// Closing the input read end disconnects the connector but leaves the internal read end
        /// open.
        /// </summary>
        public class ConnectorReadEndListener : QueueReadEndListenerAdapter
        {
            private QueueConnector connector;

            /// <summary>
            /// Called when the queue read end of the queue queueReadEnd gets closed.
            /// </summary>
            /// <param name="readEnd">
            /// A <see cref="T:br.com.prinodor.queue.QueueReadEnd"/> representing the queue read end that has been closed.
            /// </param>
            public virtual void closedReadEnd(QueueReadEnd readEnd) {
                QueueConnector.cat.debug((Object)"readEnd foi fechado, logo o connector deve desconectar suas partes");
                connector.disconnect(false);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ConnectorReadEndListener"/> class.
            /// </summary>
            public ConnectorReadEndListener(QueueConnector connector)
            {
                this.connector = connector;
                ObjectImpl.getClass((Object)connector);
            }
        }

        /// <summary>
        /// Thread body that runs transferLoop on the connector's daemon thread.
        /// </summary>
        public class TransferLoopRunner : java.lang.Runnable
        {
            private QueueConnector connector;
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
            public virtual void run() => this.connector.transferLoop();

            /// <summary>
            /// Initializes a new instance of the <see cref="TransferLoopRunner"/> class.
            /// </summary>
            public TransferLoopRunner(QueueConnector connector)
            {
                this.connector = connector;
                ObjectImpl.getClass((Object)connector);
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
            public virtual Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            /// <summary>
            /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </returns>
            public override String ToString() => ObjectImpl.jloToString(this);
        }

    }
}
