/*
 * Maps names to QueueContainer instances and notifies ContainerMapListener objects when containers
 * are added or removed. The containers map and the listeners list are locked separately, each
 * between an Enter call and Monitor.Exit. Events are fired only after the map lock has been
 * released, and each notification loop walks a copy of the listener list.
 */
namespace br.com.prinodor.queue
{
	public class ContainerMap
	{
		/// <summary>
		/// Returns null when no container has that name. A null name fails Debug.checkParam.
		/// </summary>
		public virtual QueueContainer getContainer(string name)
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
			object o = containers;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				return (QueueContainer)containers.get(name);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
		}

		/// <summary>
		/// HashMap.put replaces any container already stored under the same name. containerAdded
		/// fires in that case too, and no removal event is sent for the replaced container.
		/// </summary>
		public virtual void addContainer(string name, QueueContainer container)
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
			int num2;
			if (container == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}

			br.com.prinodor.debug.Debug.checkParam(num2 != 0, "container cannot be null");
			object o = containers;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				containers.put(name, container);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}

			fireContainerAdded(name);
		}

		/// <summary>
		/// containerRemoved fires only if a container was actually stored under name. Removing an
		/// unknown name does nothing.
		/// </summary>
		public virtual void removeContainer(string name)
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
			bool flag;
			object o = containers;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				int num2;
				if (containers.remove(name) == null)
				{
					num2 = 0;
				}
				else
				{
					num2 = 1;
				}

				flag = num2 != 0;
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}

			if (flag)
			{
				fireContainerRemoved(name);
			}
		}

		public virtual void addContainerMapListener(ContainerMapListener listener)
		{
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
			object o = listeners;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				listeners.add(listener);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
		}

		public virtual void removeContainerMapListener(ContainerMapListener listener)
		{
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
			object o = listeners;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				listeners.remove(listener);
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
		}

		/// <summary>
		/// Iterates a copy of the listener list, so a change to the list during the loop does not
		/// disturb the iteration. The callbacks run between Enter and Monitor.Exit on that list.
		/// </summary>
		private void fireContainerAdded(string name)
		{
			object o = listeners;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				java.util.Iterator iterator = new java.util.ArrayList(listeners).iterator();
				while (iterator.hasNext())
				{
					ContainerMapListener containerMapListener = (ContainerMapListener)iterator.next();
					containerMapListener.containerAdded(name);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
		}

		private void fireContainerRemoved(string name)
		{
			object o = listeners;
			global::com.ms.vjsharp.lang.__n3dd5e814ad6b667eca28007b.Enter(o);
			try
			{
				java.util.Iterator iterator = new java.util.ArrayList(listeners).iterator();
				while (iterator.hasNext())
				{
					ContainerMapListener containerMapListener = (ContainerMapListener)iterator.next();
					containerMapListener.containerRemoved(name);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(o);
			}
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

		private java.util.Map containers;

		/// <summary>
		/// A LinkedList, so listeners are notified in the order they were added. Adding the same
		/// listener twice means it is notified twice, and remove drops only one occurrence.
		/// </summary>
		private java.util.List listeners;

		public ContainerMap()
		{
			containers = new java.util.HashMap();
			listeners = new java.util.LinkedList();
		}
	}
}
