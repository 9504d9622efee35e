/*
 * Holds Queue objects in a HashMap keyed by each queue's own getName(). Listeners are delegated to
 * a QueueContainerListenerContainer. Each map access runs between an Enter call and Monitor.Exit
 * on the map. The added and removed events fire after that lock has been released.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueContainer;")]
	public class MapQueueContainer : QueueContainer
	{
		/// <summary>
		/// Returns null when no queue has that name.
		/// </summary>
		public virtual Queue getQueue(string name)
		{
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
			object o = queues;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				return (Queue)queues.get(name);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
		}

		/// <summary>
		/// The key is queue.getName(), so adding a second queue with the same name replaces the
		/// first. queueAdded still fires, and no removal event is sent for the replaced queue.
		/// </summary>
		public virtual void addQueue(Queue queue)
		{
			int num;
			if (queue == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}

			br.com.prinodor.debug.Debug.checkParam(num != 0, "queue cannot be null");
			object o = queues;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				queues.put(queue.getName(), queue);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}

			listeners.fireQueueAdded(queue);
		}

		/// <summary>
		/// queueRemoved fires only when a queue was actually removed; an unknown name is ignored.
		/// </summary>
		public virtual void removeQueue(string name)
		{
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
			Queue queue;
			object o = queues;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				queue = (Queue)queues.remove(name);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}

			if (queue != null)
			{
				listeners.fireQueueRemoved(queue);
			}
		}

		/// <summary>
		/// Null handling is left to QueueContainerListenerContainer; there is no check in this
		/// method.
		/// </summary>
		public virtual void addQueueContainerListener(QueueContainerListener listener)
		{
			listeners.addQueueContainerListener(listener);
		}

		public virtual void removeQueueContainerListener(QueueContainerListener listener)
		{
			listeners.removeQueueContainerListener(listener);
		}

		/// <summary>
		/// Returns a copy of the names taken under the lock. The order is whatever the HashMap key
		/// set yields, not insertion order.
		/// </summary>
		public virtual string[] getQueueNames()
		{
			string[] arrayString;
			object o = queues;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				int num = queues.size();
				if (num >= 0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}

				arrayString = new string[num];
				queues.keySet().toArray(arrayString);
				return arrayString;
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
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

		private java.util.Map queues;

		private global::br.com.prinodor.queue.QueueContainerListenerContainer listeners;

		public MapQueueContainer()
		{
			queues = new java.util.HashMap();
			listeners = new global::br.com.prinodor.queue.QueueContainerListenerContainer();
		}
	}
}
