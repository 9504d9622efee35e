/*
 * Keeps an in-memory queue of QueueMessage objects in a java.util.ArrayList, with the head at
 * index 0. Consumers use a ReadEnd, and producers use a WriteEnd; both reach the owner's list,
 * name, log category and listener container directly. Reading does not consume a message:
 * readMessage only peeks, and a message leaves the list only through releaseMessage. Every list
 * access except iterator() happens while the list object is held between an Enter call and
 * Monitor.Exit in finally. Listener events (arrived, released, read end closed) go through one
 * QueueReadEndListenerContainer built around the read end, and every put is also recorded in the
 * Check singleton.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/Queue;")]
	public class ArrayListQueue : Queue
	{
		public virtual string getName()
		{
			return name;
		}

		public virtual QueueReadEnd getQueueReadEnd()
		{
			return readEnd;
		}

		public virtual QueueWriteEnd getQueueWriteEnd()
		{
			return writeEnd;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <summary>
		/// Class-wide log category. An unnamed queue uses it as queueCat, and most ReadEnd methods
		/// log through it whatever the queue's name is.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ArrayListQueue));

		/// <summary>
		/// Per-queue log category. For a queue named "orders" it is "queues.orders"; for an unnamed
		/// queue it is the class-wide cat.
		/// </summary>
		private readonly org.apache.log4j.Category queueCat;

		private string name;

		/// <summary>
		/// Backing list. WriteEnd appends at the tail, and ReadEnd reads and removes from the head,
		/// so the order is first in, first out.
		/// </summary>
		private java.util.ArrayList queue;

		private global::br.com.prinodor.queue.ArrayListQueue.ReadEnd readEnd;

		/// <summary>
		/// Shared by both ends. It is constructed with readEnd, so readEnd must exist before it is
		/// built.
		/// </summary>
		private global::br.com.prinodor.queue.QueueReadEndListenerContainer listeners;

		private global::br.com.prinodor.queue.ArrayListQueue.WriteEnd writeEnd;

		/// <summary>
		/// Consumer side of the queue. Once close() sets the closed flag, the read, iterate and
		/// release methods throw ClosedReadEndException.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(36)]
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueReadEnd;")]
		public class ReadEnd : QueueReadEnd
		{
			/// <summary>
			/// Returns the head message without removing it, or null when the list is empty.
			/// Repeated calls return the same message until releaseMessage() removes it.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual QueueMessage readMessage()
			{
				if (closed)
				{
					throw new ClosedReadEndException(this);
				}

				QueueMessage queueMessage;
				// The list object itself is the lock. The finally block releases it on every path,
				// including the early null return.
				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					if (owner.queue.size() == 0)
					{
						return null;
					}

					queueMessage = (QueueMessage)this.owner.queue.get(0);
					if (this.owner.queueCat.isDebugEnabled())
					{
						this.owner.queueCat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.readMessage called msg:")
							.append(queueMessage)
							.ToString());
					}

					return queueMessage;
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}
			}

			/// <summary>
			/// Index n counts from the head, so n = 0 behaves like readMessage(). Only the empty
			/// case is handled here; any other index past the end is left to
			/// java.util.ArrayList.get, which throws IndexOutOfBoundsException.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual QueueMessage readMessage(int n)
			{
				if (closed)
				{
					throw new ClosedReadEndException(this);
				}

				QueueMessage queueMessage;
				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					if (owner.queue.size() == 0)
					{
						return null;
					}

					queueMessage = (QueueMessage)this.owner.queue.get(n);
					if (this.owner.queueCat.isDebugEnabled())
					{
						this.owner.queueCat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.readMessage called msg:")
							.append(queueMessage)
							.ToString());
					}

					return queueMessage;
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}
			}

			/// <summary>
			/// Returns a head-to-tail copy of all queued messages and leaves them queued. An empty
			/// queue yields a zero-length array.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual QueueMessage[] readAllMessages()
			{
				if (closed)
				{
					throw new ClosedReadEndException(this);
				}

				this.owner.queueCat.debug("readAllMessages()");
				QueueMessage[] arrayMessage;
				java.lang.StringBuffer stringBuf;
				int i;
				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					int num = owner.queue.size();
					if (num >= 0)
					{
					}
					else
					{
						throw new java.lang.NegativeArraySizeException();
					}

					arrayMessage = new QueueMessage[num];
					// The array is sized from size() under the same lock, so toArray fills it in
					// place and does not allocate another.
					this.owner.queue.toArray(arrayMessage);
					if (this.owner.queueCat.isDebugEnabled())
					{
						stringBuf = new java.lang.StringBuffer(10000);
						for (i = 0; i < arrayMessage.Length; i++)
						{
							stringBuf.append(new java.lang.StringBuffer().append(arrayMessage[i]).append("\n").ToString());
						}

						this.owner.queueCat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.readAllMessages called resp:")
							.append(stringBuf)
							.ToString());
					}

					return arrayMessage;
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}
			}

			/// <summary>
			/// Scans from the head and returns the first message whose getIdentification() equals
			/// id, or null if none does. The message is not removed. On a closed end the call is
			/// logged before the exception is thrown.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual QueueMessage readMessage(QueueMessageIdentification id)
			{
				if (closed)
				{
					owner.queueCat.debug(new java.lang.StringBuffer().append("readMessage(").append(id).append(") on a closed QueueReadEnd").ToString());
					{
						throw new ClosedReadEndException(this);
					}
				}

				int num;
				if (id == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}

				br.com.prinodor.debug.Debug.checkParam(num != 0, "id cannot be null");
				java.util.Iterator iterator;
				QueueMessage queueMessages;
				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					iterator = owner.queue.iterator();
					while (iterator.hasNext())
					{
						queueMessages = (QueueMessage)iterator.next();
						if (queueMessages.getIdentification().Equals(id))
						{
							this.owner.queueCat.debug(new java.lang.StringBuffer().append("readMessage id:").append(id).append(" ok").ToString());
							return queueMessages;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}

				// This line is reached only when no message matched. The log call runs after the
				// list has been released.
				this.owner.queueCat.debug(new java.lang.StringBuffer().append("readMessage id:").append(id).append(" null").ToString());
				return null;
			}

			/// <summary>
			/// Returns an iterator over the live list rather than a copy, and takes no lock in this
			/// method.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual java.util.Iterator iterator()
			{
				if (closed)
				{
					throw new ClosedReadEndException(this);
				}

				if (global::br.com.prinodor.queue.ArrayListQueue.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.ArrayListQueue.cat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.iterator called").ToString());
				}

				return owner.queue.iterator();
			}

			/// <summary>
			/// Removes the head message and fires a released event for it. On an empty list it
			/// returns quietly and fires no event.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual void releaseMessage()
			{
				if (closed)
				{
					throw new ClosedReadEndException(this);
				}

				if (global::br.com.prinodor.queue.ArrayListQueue.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.ArrayListQueue.cat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.releaseMessage() called").ToString());
				}

				QueueMessage msg;
				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					if (owner.queue.size() == 0)
					{
						return;
					}

					msg = (QueueMessage)this.owner.queue.remove(0);
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}

				// Fired after Monitor.Exit, so listeners run while the list is not held.
				owner.listeners.fireMessageReleased(msg);
			}

			/// <summary>
			/// Removes the first message whose identification equals id and returns true, or
			/// returns false when the list is empty or nothing matches. Here the null check on id
			/// comes before the closed check.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
			public virtual bool releaseMessage(QueueMessageIdentification id)
			{
				if (global::br.com.prinodor.queue.ArrayListQueue.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.ArrayListQueue.cat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.releaseMessage(")
						.append(id)
						.append(") called")
						.ToString());
				}

				owner.queueCat.debug(new java.lang.StringBuffer().append("releaseMessage(").append(id).append(")").ToString());
				int num;
				if (id == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}

				br.com.prinodor.debug.Debug.checkParam(num != 0, "id cannot be null");
				if (closed)
				{
					owner.queueCat.debug(new java.lang.StringBuffer().append("releaseMessage(").append(id).append(") on a closed QueueReadEnd").ToString());
					{
						throw new ClosedReadEndException(this);
					}
				}

				int num2;
				int num3;
				QueueMessage queueMessage;
				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					if (owner.queue.size() == 0)
					{
						return false;
					}

					num2 = owner.queue.size();
					for (num3 = 0; num3 < num2; num3++)
					{
						queueMessage = (QueueMessage)owner.queue.get(num3);
						if (queueMessage.getIdentification().Equals(id))
						{
							this.owner.queue.remove(num3);
							// Unlike releaseMessage(), this event fires before the finally block
							// runs, so listeners run while the list is still held.
							owner.listeners.fireMessageReleased(queueMessage);
							return true;
						}
					}

					return false;
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}
			}

			/// <summary>
			/// The count is read under the lock, but another thread may change it as soon as the
			/// lock is released. This method does not check the closed flag.
			/// </summary>
			public virtual int getNumQueuedMessages()
			{
				if (global::br.com.prinodor.queue.ArrayListQueue.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.ArrayListQueue.cat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.getNumQueuedMessages() called").ToString());
				}

				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					return owner.queue.size();
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}
			}

			/// <summary>
			/// A null listener is passed to Debug.checkParam as a failed condition. Registration
			/// works even after close(), because the closed flag is not consulted.
			/// </summary>
			public virtual void registerQueueReadEndListener(QueueReadEndListener listener)
			{
				if (global::br.com.prinodor.queue.ArrayListQueue.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.ArrayListQueue.cat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.registerQueueReadEndListener called").ToString());
				}

				int num;
				if (listener == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}

				br.com.prinodor.debug.Debug.checkParam(num != 0, "listener cannot be null");
				owner.listeners.addListener(listener);
			}

			public virtual void unregisterQueueReadEndListener(QueueReadEndListener listener)
			{
				if (global::br.com.prinodor.queue.ArrayListQueue.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.ArrayListQueue.cat.debug(new java.lang.StringBuffer().append(owner.name).append(": Queue.unregisterQueueReadEndListener called").ToString());
				}

				int num;
				if (listener == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}

				br.com.prinodor.debug.Debug.checkParam(num != 0, "listener cannot be null");
				owner.listeners.removeListener(listener);
			}

			public virtual string getName()
			{
				return owner.name;
			}

			/// <summary>
			/// A one-way switch. The first call sets closed and fires fireReadEndClosed once; later
			/// calls return without firing again.
			/// </summary>
			public virtual void close()
			{
				if (closed)
				{
					return;
				}

				closed = true;
				owner.listeners.fireReadEndClosed();
			}

			public virtual bool isClosed()
			{
				return closed;
			}

			/// <summary>
			/// Every read end starts open.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaFlags(4)]
			public ReadEnd(ArrayListQueue owner)
			{
				this.owner = owner;
				global::com.ms.vjsharp.lang.ObjectImpl.getClass(owner);
				closed = false;
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}

			private bool closed;

			private global::br.com.prinodor.queue.ArrayListQueue owner;
		}

		/// <summary>
		/// Producer side of the queue. It has no closed flag, so putMessage still works after the
		/// read end has been closed.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
		[global::com.ms.vjsharp.cor.JavaFlags(36)]
		[global::com.ms.vjsharp.cor.InnerAttribute]
		public class WriteEnd : QueueWriteEnd
		{
			/// <summary>
			/// Appends msg at the tail and records its put time in Check while the list is held. It
			/// then fires messageArrived after the lock is released, so a listener that reads the
			/// queue sees msg already present.
			/// </summary>
			public virtual void putMessage(QueueMessage msg)
			{
				if (this.owner.queueCat.isDebugEnabled())
				{
					this.owner.queueCat.debug(new java.lang.StringBuffer().append("putMessage() msg:").append(msg).ToString());
				}

				object o = this.owner.queue;
				global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
				try
				{
					this.owner.queue.add(msg);
					Check.getInstance().queuePut(msg.getIdentification());
				}
				finally
				{
					System.Threading.Monitor.Exit(o);
				}

				this.owner.listeners.fireMessageArrived(msg);
			}

			public virtual string getName()
			{
				return owner.name;
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4)]
			public WriteEnd(ArrayListQueue owner)
			{
				this.owner = owner;
				global::com.ms.vjsharp.lang.ObjectImpl.getClass(owner);
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}

			private global::br.com.prinodor.queue.ArrayListQueue owner;
		}

		/// <summary>
		/// An unnamed queue has name "" and logs through the class-wide cat. The read end is
		/// created before the listener container, because the container's constructor takes it.
		/// </summary>
		public ArrayListQueue()
		{
			queue = new java.util.ArrayList();
			readEnd = new global::br.com.prinodor.queue.ArrayListQueue.ReadEnd(this);
			listeners = new global::br.com.prinodor.queue.QueueReadEndListenerContainer(readEnd);
			writeEnd = new global::br.com.prinodor.queue.ArrayListQueue.WriteEnd(this);
			name = "";
			queueCat = cat;
		}

		/// <summary>
		/// The ends are built before the name is checked. The per-queue category is then "queues."
		/// followed by name.
		/// </summary>
		public ArrayListQueue(string name)
		{
			queue = new java.util.ArrayList();
			readEnd = new global::br.com.prinodor.queue.ArrayListQueue.ReadEnd(this);
			listeners = new global::br.com.prinodor.queue.QueueReadEndListenerContainer(readEnd);
			writeEnd = new global::br.com.prinodor.queue.ArrayListQueue.WriteEnd(this);
			int num;
			if (name == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}

			br.com.prinodor.debug.Debug.checkParam(num != 0, "name cannot be null");
			this.name = name;
			queueCat = org.apache.log4j.Category.getInstance(new java.lang.StringBuffer().append("queues.").append(name).ToString());
		}
	}
}
