using System;
using System.Threading;
using org.apache.log4j;
using com.ms.vjsharp.lang;
using br.com.prinodor.queue;
using java.io;
using java.util;
namespace br.com.prinodor.queue.tools{
    /*
     * Descrição: Forwarder de mensagens de uma ou mais filas de entrada para uma fila de saida (target).
     *            As filas são colocadas em uma ordem de prioridade
     *            onde a prioridade mais alta corresponde à posição 0, a mais baixa à size-1.
     */
    public class PriorityQueueConnector {

        /// <summary>
        /// Shared logger for every connector instance.
        /// </summary>
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(PriorityQueueConnector));
        /// <summary>
        /// Input read ends in priority order: index 0 is drained first. The list object itself is
        /// also the lock that guards every read and change of it.
        /// </summary>
        private readonly List queues;
        private readonly QueueWriteEnd target;
        private readonly object newMsgLock;
        /// <summary>
        /// Wake-up flag guarded by newMsgLock. It is set before each notify so a signal sent while
        /// the forwarder is busy is not lost.
        /// </summary>
        private bool messageAvailable;
        /// <summary>
        /// Volatile so the forwarder thread sees a disconnect without taking a lock; it is checked
        /// at the top of each pass and in the wait loop.
        /// </summary>
        private volatile bool disconnected;
        /// <summary>
        /// One listener instance is shared by all input queues, so the same object can be
        /// registered and later unregistered on each read end.
        /// </summary>
        private readonly QueueReadEndListener listener;

        /**
	 * Cria um conector a partir da queue de saida 'target' sem fornecer filas.
	 * Filas de entrada podem ser adicionadas através do metodo  addQueue
	 *
	 * @param target QueueWriteEnd
	 */
        public PriorityQueueConnector(QueueWriteEnd target) {
            // The list must exist before the forwarder thread starts, because the loop locks and
            // walks it at once.
            this.queues = new ArrayList();
            this.newMsgLock = (Object)(new Object());
            this.disconnected = false;
            // The listener is built before the thread starts so messageArrived can always reach
            // newMsgLock and messageAvailable.
            this.listener = new PriorityQueueConnector.ReadEndListener(this);
            this.target = target;
            java.lang.Thread forwarder = new java.lang.Thread((java.lang.Runnable)new PriorityQueueConnector.ForwardLoopRunner(this), (new java.lang.StringBuffer()).append((new java.lang.StringBuffer()).append("PriorityQueueConnector thread (").append(target.getName()).ToString()).append(")").ToString());
            // Daemon thread: a connector that is never disconnected does not keep the process
            // alive.
            forwarder.setDaemon(true);
            forwarder.start();
        }

        /**
         * Adiciona um QueueReadEnd para a lista de filas monitoradas.
         *
         * @param readEnd QueueReadEnd
         */
        public virtual PriorityQueueConnector addQueue(QueueReadEnd readEnd) {
            int index;
            // Lock order is the queue list first, then newMsgLock. The forwarder takes them in the
            // same order and never holds both at once, so the two cannot deadlock.
            object queuesLock = this.queues;
            Monitor.Enter(queuesLock);
            try {
                index = this.queues.indexOf((Object)readEnd);
                // A read end already in the list is moved to the end (lowest priority). Its
                // listener stays registered, so it is not registered twice.
                if (index >= 0)
                    this.queues.@remove(index);
                else {
                    // A new read end gets the listener so future arrivals wake the forwarder.
                    readEnd.registerQueueReadEndListener(this.listener);
                    object msgLock = this.newMsgLock;
                    Monitor.Enter(msgLock);
                    try {
                        // Messages queued before registration raise no event, so the flag is set
                        // here; otherwise they would wait for the next arrival on some queue.
                        if (readEnd.getNumQueuedMessages() > 0) {
                            this.messageAvailable = true;
                            ObjectImpl.notify(this.newMsgLock);
                        }
                    } finally {
                        Monitor.Exit(msgLock);
                    }
                }
                // Appending gives the new queue the lowest priority.
                this.queues.@add((Object)readEnd);
            } finally {
                Monitor.Exit(queuesLock);
            }
            return this;
        }

        /**
	 * Adiciona um QueueReadEnd na lista de filas monitoradas.
	 *
	 * @param pos int
	 * @param readEnd QueueReadEnd
	 */
        public virtual void addQueue(int pos, QueueReadEnd readEnd) {
            int index;
            object queuesLock = this.queues;
            Monitor.Enter(queuesLock);
            try {
                // Same move-or-register rule as addQueue(readEnd), except the queue is placed at
                // pos, which 0 makes the highest priority.
                index = this.queues.indexOf((Object)readEnd);
                if (index >= 0)
                    this.queues.@remove(index);
                else {
                    readEnd.registerQueueReadEndListener(this.listener);
                    object msgLock = this.newMsgLock;
                    Monitor.Enter(msgLock);
                    try {
                        if (readEnd.getNumQueuedMessages() > 0) {
                            this.messageAvailable = true;
                            ObjectImpl.notify(this.newMsgLock);
                        }
                    } finally {
                        Monitor.Exit(msgLock);
                    }
                }
                // pos is read after any removal, so for a queue already present it counts
                // positions in the shortened list.
                this.queues.@add(pos, (Object)readEnd);
            } finally {
                Monitor.Exit(queuesLock);
            }
        }

        /**
         * Remove o readEnd na lista de filas monitoradas.
         *
         * @param readEnd QueueReadEnd
         */
        public virtual void removeQueue(QueueReadEnd readEnd) {
            object queuesLock = this.queues;
            Monitor.Enter(queuesLock);
            try {
                // The listener is unregistered only if the read end was actually in the list, so
                // an unknown read end is left untouched.
                if (this.queues.@remove((Object)readEnd))
                    readEnd.unregisterQueueReadEndListener(this.listener);
            } finally {
                Monitor.Exit(queuesLock);
            }
        }

        /**
         * Remove o readEnd na lista de filas monitoradas, dado a posicao.
         *
         * @param pos int
         */
        public virtual void removeQueue(int pos) {
            QueueReadEnd readEnd;
            object queuesLock = this.queues;
            Monitor.Enter(queuesLock);
            try {
                // An out-of-range pos throws from the list; the null check only guards against a
                // null element.
                readEnd = (QueueReadEnd)this.queues.@remove(pos);
                if (readEnd != null)
                    readEnd.unregisterQueueReadEndListener(this.listener);
            } finally {
                Monitor.Exit(queuesLock);
            }
        }
        /**
         * Retorna o número de filas monitoradas.
         *
         * @return int
         */
        public virtual int size() => this.queues.size();

        /**
         * Retorna o QueueReadEnd de acordo com a posicao dada.
         *
         * @param pos int
         * @return QueueReadEnd
         */
        public virtual QueueReadEnd getQueue(int pos) {
            object queuesLock = this.queues;
            Monitor.Enter(queuesLock);
            try {
                // Only the lookup is locked; the returned read end may be removed by another
                // thread right after.
                return (QueueReadEnd)this.queues.@get(pos);
            } finally {
                Monitor.Exit(queuesLock);
            }
        }

        /**
         * Procura na seqüência da lista de filas uma queue que possua ao menos uma mensagem.
         * Incondicionalmente retorna a primeira queue que contém ao menos uma mensagem pendente.
         * Em caso de tal queue não existir retorna null.
         *
         * @return QueueReadEnd
         */
        private QueueReadEnd seekNextAvailable() {
            // The caller must hold the queue-list lock. The first non-empty queue wins, so a
            // lower-priority queue is served only when all higher ones are empty.
            Iterator iterator = this.queues.iterator();
            while (iterator.hasNext()) {
                QueueReadEnd readEnd = (QueueReadEnd)iterator.next();
                if (readEnd.getNumQueuedMessages() > 0)
                    return readEnd;
            }
            return null;
        }

        /**
         * Finaliza o connector, opcionalmente fechando os ReadEnds que estiverem registrados
         *
         * @param closeInternalReadEnds boolean
         */
        public virtual void disconnect(bool closeInternalReadEnds) {
            // Set before notifying, so the woken forwarder sees the flag and leaves its wait loop.
            this.disconnected = true;
            object msgLock = this.newMsgLock;
            Monitor.Enter(msgLock);
            try {
                ObjectImpl.notify(this.newMsgLock);
            } finally {
                Monitor.Exit(msgLock);
            }
            if (closeInternalReadEnds) {
                // A copy of the list is walked, because close may raise readEndClosed, which
                // removes entries.
                List snapshot;
                object queuesLock = this.queues;
                Monitor.Enter(queuesLock);
                try {
                    snapshot = new ArrayList(this.queues);
                } finally {
                    Monitor.Exit(queuesLock);
                }
                Iterator iterator = snapshot.iterator();
                while (iterator.hasNext())
                    ((QueueReadEnd)iterator.next()).close();
            }
        }

        private void forwardLoop() {
            // One pass drains every queue in priority order, then sleeps until a new message or a
            // disconnect.
            while (!(this.disconnected)) {
                object queuesLock = this.queues;
                Monitor.Enter(queuesLock);
                try {
                    QueueReadEnd readEnd;
                    // After each message the search restarts at index 0, so a message arriving on
                    // a higher-priority queue goes ahead of the rest of a lower one.
                    for (; ; ) {
                        readEnd = this.seekNextAvailable();
                        if (readEnd == null) {
                            break;
                        }
                        try {
                            // Read, put, then release: the message is released only after the
                            // target has accepted it. If putMessage throws, nothing is released
                            // and the exception ends the thread.
                            QueueMessage message = readEnd.readMessage();
                            this.target.putMessage(message);
                            readEnd.releaseMessage();
                        } catch (ClosedReadEndException) {
                            // A read end closed mid-read is dropped and the search continues with
                            // the other queues.
                            this.queues.@remove((Object)readEnd);
                            readEnd.unregisterQueueReadEndListener(this.listener);
                        }
                    }
                } finally {
                    Monitor.Exit(queuesLock);
                }
                object msgLock = this.newMsgLock;
                Monitor.Enter(msgLock);
                try {
                    // The flag is checked before waiting, so a notify sent while the list was
                    // being drained still counts. An interrupt only loops back to the check.
                    while (!(this.messageAvailable) && !(this.disconnected)) {
                        try {
                            ObjectImpl.wait(this.newMsgLock);
                        } catch (java.lang.InterruptedException) {
                        }
                    }
                    // Cleared under the lock; the next pass rescans every queue, so arrivals seen
                    // here are not lost.
                    this.messageAvailable = false;
                } finally {
                    Monitor.Exit(msgLock);
                }
            }
            PriorityQueueConnector.cat.debug((Object)"forwardLoop thread terminou seu ciclo de vida");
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
        /// Bridges read-end events into the forwarder: arrivals wake it, and closed read ends leave
        /// the priority list.
        /// </summary>
        public class ReadEndListener : QueueReadEndListener
        {
            private PriorityQueueConnector connector;
            /// <summary>
            /// Called when <paramref name="msg"/> is released from the queue <paramref name="queueReadEnd"/>.
            /// </summary>
            /// <param name="queueReadEnd">
            /// A <see cref="T:br.com.prinodor.queue.QueueReadEnd"/> which tells the queue the message has been released.
            /// </param>
            /// <param name="msg">
            /// A <see cref="T:br.com.prinodor.queue.QueueMessage"/> which has been released.
            /// </param>
            public virtual void messageReleased(QueueReadEnd queueReadEnd, QueueMessage msg)
            {
            }

            /// <summary>
            /// Called when there is a new message <paramref name="msg"/> in the queue <paramref name="queueReadEnd"/>.
            /// </summary>
            /// <param name="queueReadEnd">
            /// A <see cref="T:br.com.prinodor.queue.QueueReadEnd"/> which tells the queue that contains one message.
            /// </param>
            /// <param name="msg">
            /// A <see cref="T:br.com.prinodor.queue.QueueMessage"/> representing the new message.
            /// </param>
            public virtual void messageArrived(QueueReadEnd queueReadEnd, QueueMessage msg)
            {
                object msgLock = this.connector.newMsgLock;
                Monitor.Enter(msgLock);
                try
                {
                    // Only the wake-up is done here. The message itself is fetched later by the
                    // forwarder from the highest-priority non-empty queue.
                    this.connector.messageAvailable = true;
                    ObjectImpl.notify(this.connector.newMsgLock);
                }
                finally
                {
                    Monitor.Exit(msgLock);
                }
            }

            /// <summary>
            /// Called when the queue read end of the queue queueReadEnd gets closed.
            /// </summary>
            /// <param name="readEnd">
            /// A <see cref="T:br.com.prinodor.queue.QueueReadEnd"/> representing the queue read end that has been closed.
            /// </param>
            public virtual void readEndClosed(QueueReadEnd readEnd)
            {
                // Takes the list lock. If the close is raised on the forwarder thread while it
                // holds that lock, the monitor is reentrant, so this does not block.
                object queuesLock = this.connector.queues;
                Monitor.Enter(queuesLock);
                try
                {
                    this.connector.queues.@remove((Object)readEnd);
                    readEnd.unregisterQueueReadEndListener(this);
                }
                finally
                {
                    Monitor.Exit(queuesLock);
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ReadEndListener"/> class.
            /// </summary>
            public ReadEndListener(PriorityQueueConnector connector)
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

        /// <summary>
        /// Thread body for the forwarder; it runs forwardLoop until disconnect.
        /// </summary>
        public class ForwardLoopRunner : java.lang.Runnable
        {
            private PriorityQueueConnector connector;

            public virtual void run() => this.connector.forwardLoop();

            /// <summary>
            /// Initializes a new instance of the <see cref="ForwardLoopRunner"/> class.
            /// </summary>
            public ForwardLoopRunner(PriorityQueueConnector connector)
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
