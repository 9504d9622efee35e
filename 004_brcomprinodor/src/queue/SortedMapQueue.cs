using System;
using br.com.prinodor.debug;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	
	/// <summary>
	/// A queue ordered by a long key that grows by one per message, with a second map from
	/// identification to key for lookups by id.
	/// </summary>
	public class SortedMapQueue : Queue
	{
		public class ReadEnd : QueueReadEnd
		{
			private bool closed;
			private SortedMapQueue enclosing_instance;
            /// <summary>
            /// Read the first message in the queue and leave it in the queue
            /// </summary>
            /// <returns> The message or null if the queue is empty</returns>
            public QueueMessage readMessage()
            {
                if (closed)
                    throw new ClosedReadEndException(this);

                lock(enclosing_instance.queueMap)
                {
                    if (enclosing_instance.queueMap.size() == 0)
                        return null;
                    // The TreeMap keeps keys ascending, so the first key is the oldest message
                    // still queued.
                    return (QueueMessage) enclosing_instance.queueMap.get(enclosing_instance.queueMap.firstKey());
                }
            }

            /// <summary>
            /// Retrieve a message without removing it from the queue
            /// </summary>
            /// <param name="n"> The index of the message. 0 is the first in the queue.</param>
            /// <returns> The message or null if there is no message at index n</returns>
            public QueueMessage readMessage(int n)
            {
                if (closed)
                    throw new ClosedReadEndException(this);

                lock (enclosing_instance.queueMap)
                {
                    // A negative n passes this check and the loop then finds no match, so null is
                    // returned.
                    if (enclosing_instance.queueMap.size() <= n)
                        return null;

                    // Walks the values in key order; index n counts from the oldest message
                    // currently queued, not from the key.
                    java.util.Iterator it = enclosing_instance.queueMap.values().iterator();
                    int count = 0;

                    while (it.hasNext())
                    {
                        QueueMessage m = (QueueMessage)it.next();
                        if (count == n)
                            return m;
                        count++;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Read a message from the queue
            /// </summary>
            /// <param name="id">The message identification</param>
            /// <returns>The message or null if the message is not in the queue</returns>
            public QueueMessage readMessage(QueueMessageIdentification id)
            {
                Debug.checkParam(id != null, "id cannot be null");

                if (closed)
                    throw new ClosedReadEndException(this);

                // These lookups run without the queueMap lock.
                java.lang.Long intId = (java.lang.Long) enclosing_instance.queueIdMap.get(id);
                if (intId == null)
                    return null;
                else
                    return (QueueMessage)enclosing_instance.queueMap.get(intId);
            }

            /// <summary>
            /// Read all messages from the queue
            /// </summary>
            /// <returns>An array with messages</returns>
            public QueueMessage[] readAllMessages()
            {
                if (closed)
                    throw new ClosedReadEndException(this);

                lock (enclosing_instance.queueMap)
                {
                    QueueMessage[] toReturn = new QueueMessage[enclosing_instance.queueMap.size()];
                    enclosing_instance.queueMap.values().toArray(toReturn);
                    return toReturn;
                }
            }

            /// <summary>
            /// Return a iterator to acess the queue. Modifications in the queue
            /// while using the iterator are not ensured to be shown.
            /// </summary>
            /// <returns>An iterator</returns>
            public java.util.Iterator iterator()
            {
                if (closed)
                    throw new ClosedReadEndException(this);

                // The iterator is returned without holding the lock, so it is not protected from
                // changes made by the write end.
                return enclosing_instance.queueMap.values().iterator();
            }

            /// <summary>
            /// Remove and release the first message in the queue.
            /// </summary>
            public void releaseMessage()
            {
                if (closed)
                    throw new ClosedReadEndException(this);

                lock (enclosing_instance.queueMap)
                {
                    // Releasing from an empty queue fails the parameter check instead of
                    // returning.
                    Debug.checkParam(enclosing_instance.queueMap.size() > 0, "Queue is empty!");
                    QueueMessage msg = (QueueMessage)enclosing_instance.queueMap.remove(enclosing_instance.queueMap.firstKey());
                    enclosing_instance.queueIdMap.remove(msg.getIdentification());

                    // The release event is queued while the lock is held; listeners run later on
                    // the notify thread.
                    enclosing_instance.listeners.fireMessageReleased(msg);
                }
            }

            /// <summary>
            /// Release a spescific message
            /// </summary>
            /// <param name="id">The identification o the message</param>
            /// <returns>true if the message was found in the queue and was released or false if the message was not found</returns>
            public bool releaseMessage(QueueMessageIdentification id)
            {
                Debug.checkParam(id != null, "id cannot be null");

                if (closed)
                    throw new ClosedReadEndException(this);

                lock (enclosing_instance.queueMap)
                {
                java.lang.Long i = (java.lang.Long)enclosing_instance.queueIdMap.get(id);
                if (i == null)
                    return false;
                else
                {
                    // Both maps must be updated together so an id never points at a removed key.
                    QueueMessage msg = (QueueMessage)enclosing_instance.queueMap.remove(i);
                    enclosing_instance.queueIdMap.remove(id);

                    enclosing_instance.listeners.fireMessageReleased(msg);

                    return true;
                }
                }
            }

            /// <summary>
            /// Count the ammount of messages in the queue
            /// </summary>
            /// <returns>The ammount of messages in the queue</returns>
            public int getNumQueuedMessages()
            {
                // Read without the lock; the count may change right after it is returned.
                return enclosing_instance.queueMap.size();
            }

            /// <summary>
            /// Register a read end listener
            /// </summary>
            /// <param name="listener">The read end listener</param>
            public void registerQueueReadEndListener(QueueReadEndListener listener)
            {
                Debug.checkParam(listener != null, "listener cannot be null");
                enclosing_instance.listeners.addListener(listener);
            }

            /// <summary>
            /// Unregister a read end listener
            /// </summary>
            /// <param name="listener">The read end listener</param>
            public void unregisterQueueReadEndListener(QueueReadEndListener listener)
            {
                Debug.checkParam(listener != null, "listener cannot be null");
                enclosing_instance.listeners.removeListener(listener);
            }

            /// <summary>
            /// Returns the name of this QueueReadEnd
            /// </summary>
            /// <returns>The ReadEnd name</returns>
            public String getName()
            {
                return this.enclosing_instance.name;
            }

            /// <summary>
            /// close this read end
            /// Releases resources associated with this read end and close it. Any tentatives
            /// to use this read end after close with throw a ClosedReadEndException.
            /// </summary>
            public void close()
            {
                if (closed)
                    return;
                
                closed = true;
                // Closure is the last event delivered; listeners registered later get no events.
                enclosing_instance.listeners.fireReadEndClosed();
            }

            /// <summary>
            /// ask if this read end is closed
            /// </summary>
            public bool isClosed()
            {
                return closed;
            }

            /// <summary>
            /// The container is created with this read end, so read end and listeners stay paired
            /// for the queue's life.
            /// </summary>
            protected internal ReadEnd(SortedMapQueue enclosingInstance)
            {
                this.enclosing_instance = enclosingInstance;
                closed = false;
            }
		}
		
		public class WriteEnd : QueueWriteEnd
		{
			private SortedMapQueue enclosing_instance;
            /// <summary>
            /// Put a message on the queue
            /// </summary>
            /// <param name="msg">The message</param>
            public void putMessage(QueueMessage msg)
            {
                // A message whose identification is already queued replaces the id entry, and the
                // earlier message can no longer be found by id.
                Debug.checkParam(msg != null, "msg cannot be null");

                java.lang.Long n;
                
                // BEGIN SYNC
                lock (enclosing_instance.queueMap)
                {
                    // get next element
                    if (enclosing_instance.queueMap.size() > 0)
                    {
                        // Keys continue from the last queued key, so a new message always sorts
                        // after all queued ones. For keys 3,4,5 the next is 6; once the queue
                        // empties, numbering starts again at 0.
                        n = (java.lang.Long)enclosing_instance.queueMap.lastKey();
                        n = new java.lang.Long(n.longValue() + 1);
                    }
                    else
                        n = new java.lang.Long(0);

                    // add message so it is visible
                    enclosing_instance.queueMap.put(n, msg);
                    // The id map is filled under the same lock so the id lookup matches the key
                    // just used.
                    enclosing_instance.queueIdMap.put(msg.getIdentification(), n);
                }

                // notifies listeners
                enclosing_instance.listeners.fireMessageArrived(msg);
            }

            /// <summary>
            /// Returns the name of this QueueWriteEnd
            /// </summary>
            /// <returns>The WriteEnd name</returns>
            public String getName()
            {
                return enclosing_instance.name;
            }

            protected internal WriteEnd(SortedMapQueue enclosingInstance)
            {
                this.enclosing_instance = enclosingInstance;
            }
        }
		
		/// <summary>
		/// Shared by all queues to number the default names; only the no-argument constructor
		/// changes it.
		/// </summary>
		private static int count = 0;
		
		private java.util.SortedMap queueMap;
		private java.util.Map queueIdMap;
		
		private ReadEnd readEnd;
		private QueueReadEndListenerContainer listeners;
		private WriteEnd writeEnd;
		
		private System.String name;
		
		/// <summary>
		/// Cria fila do tipo SortedMap.
		/// Este tipo de fila é otimizado para ser usado com mecanismos de grande conectividade
		/// com objetos externos como Web Services e Measage Oriented Middlewares.
		/// </summary>
		public SortedMapQueue()
		{
            // The TreeMap orders messages by key; the HashMap lets reads and releases by id avoid
            // a scan.
            queueMap = new java.util.TreeMap();
            queueIdMap = new java.util.HashMap();

            readEnd = new ReadEnd(this);
            // The notify thread is started here and takes its name from this read end. The name is
            // not assigned until after this, so it starts under a null name.
            listeners = new QueueReadEndListenerContainer(readEnd);

            writeEnd = new WriteEnd(this);

            // The lock on the type keeps two queues built at once from getting the same number.
            lock (this.GetType())
			{
				count++;
				name = "SortedMapQueue" + count;
			}
		}

        /// <summary>
        /// Create a queue of type SortedMapQueue 
        /// </summary>
        /// <param name="name">Queue name</param>
        public SortedMapQueue(System.String name)
		{
            queueMap = new java.util.TreeMap();
            queueIdMap = new java.util.HashMap();

            readEnd = new ReadEnd(this);
            listeners = new QueueReadEndListenerContainer(readEnd);

            writeEnd = new WriteEnd(this);

            // The null check runs after the ends and the notify thread already exist, so a null
            // name still leaves a started thread behind.
            Debug.checkParam(name != null, "name cannot be null");
			this.name = name;
		}
		
        /// <summary>
        /// Returns the name of this queue
        /// </summary>
        public System.String getName()
        {
            return name;
        }
        /// <summary>
        /// Get read end
        /// </summary>
        public QueueReadEnd getQueueReadEnd()
        {
            return readEnd;
        }

        /// <summary>
        /// Get write end
        /// </summary>
        public QueueWriteEnd getQueueWriteEnd()
        {
            return writeEnd;
        }
	}
}
