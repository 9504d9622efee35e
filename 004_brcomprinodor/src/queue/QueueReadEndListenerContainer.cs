using System;
using br.com.prinodor.debug;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	
	/// <summary>
	/// Holds the listeners of one read end and delivers arrival, release and closure events to them
	/// in the order they were fired, on one background thread per container.
	/// </summary>
	public class QueueReadEndListenerContainer
	{
		private class Notification
		{
			public const int ARRIVAL = 0;
			public const int RELEASE = 1;
			public const int CLOSURE = 2;
			
			private int type;
			private QueueMessage msg;
			
			public Notification(int type, QueueMessage msg)
			{
				this.type = type;
				this.msg = msg;
			}
			
			public int getType()
			{
				return (type);
			}
			
			public QueueMessage getMessage()
			{
				return (msg);
			}
		}
		
		/// <summary>
		/// Logs under the QueueWriteEndCountFilter category, so messages from this class appear
		/// there.
		/// </summary>
		private static readonly Category cat = Category.getInstance(typeof(QueueWriteEndCountFilter));
		private java.util.Set listeners;
		private QueueReadEnd readEnd;
		private java.util.LinkedList notifications;
		private java.lang.Thread notifyThread;
		
		public QueueReadEndListenerContainer(QueueReadEnd readEnd)
		{
			this.listeners = new java.util.HashSet();
			this.notifications = new java.util.LinkedList();
			
			Debug.checkParam(readEnd != null, "readEnd cannot be null");
			this.readEnd = readEnd;
			
			// The notify thread is started from the constructor, so events fired right after
			// construction are queued and later delivered.
			this.notifyThread = new NotifyThread(this); // cria a Thread de notificação
			String s = java.lang.Thread.currentThread().getName();
			this.notifyThread.setName(s + "_QueueReadListenerNotify"); // configura o nome do thread
			this.notifyThread.setDaemon(true); // Faz com que o processo possa terminar independente desta Thread
			this.notifyThread.start(); // inicia o trabalho
		}
		
		public void addListener(QueueReadEndListener listener)
		{
			Debug.checkParam(listener != null, "listener cannot be null");
			
			lock (this.listeners)
			{
				this.listeners.add(listener);
			}
		}
		
		public void removeListener(QueueReadEndListener listener)
		{
			Debug.checkParam(listener != null, "listener cannot be null");
			
			lock (this.listeners)
			{
				this.listeners.remove(listener);
			}
		}
		
		/// <summary>
		/// Only queues the event and wakes the notify thread; listeners run later on that thread,
		/// never on the caller's.
		/// </summary>
		public void fireMessageArrived(QueueMessage msg)
		{
			Debug.checkParam(msg != null, "msg cannot be null");
			
			lock (this.notifications)
			{
				this.notifications.add(new Notification(Notification.ARRIVAL, msg));
				System.Threading.Monitor.Pulse(this.notifications);
			}
		}
		
		public void fireMessageReleased(QueueMessage msg)
		{
			Debug.checkParam(msg != null, "msg cannot be null");
			
			lock (this.notifications)
			{
				this.notifications.add(new Notification(Notification.RELEASE, msg));
				System.Threading.Monitor.Pulse(this.notifications);
			}
		}
		
		/// <summary>
		/// After this event is delivered the notify thread ends, so events fired afterwards stay
		/// queued and are never delivered.
		/// </summary>
		public void fireReadEndClosed()
		{
			lock (this.notifications)
			{
				this.notifications.add(new Notification(Notification.CLOSURE, null));
				System.Threading.Monitor.Pulse(this.notifications);
			}
		}
		
		// Classe de trabalho
		public class NotifyThread : java.lang.Thread
		{
			/// <summary>
			/// Reads readEnd here, so the container must assign readEnd before creating this
			/// thread.
			/// </summary>
			public NotifyThread(QueueReadEndListenerContainer enclosingInstance) : base("NotifyThread(" + enclosingInstance.readEnd.getName() + ")")
			{
				this.enclosingInstance = enclosingInstance;
				setDaemon(true);
			}
			private QueueReadEndListenerContainer enclosingInstance;
			private void  mainLoop()
			{
				while (true)
				{
					// busca próxima notificação da fila
					Notification notif;
					lock (enclosingInstance.notifications)
					{
						// só tenta pegar notificação se a fila não estiver vazia
						while (enclosingInstance.notifications.size() == 0)
						{
							try
							{
								System.Threading.Monitor.Wait(enclosingInstance.notifications);
							}
							catch (System.Threading.ThreadInterruptedException e)
							{
								// continua tentando ler mensagens
							}
						}
						// remove próxima notificação da fila
						notif = (Notification) enclosingInstance.notifications.removeFirst();
					}
					
					// avisa todos os listeners da notificação
					QueueReadEndListener[] listeners;
					
					// primeiro cria array com lista de listeners para evitar que o
					// iterator fique travado e não permita alterações na coleção de
					// listeners de dentro das chamadas
					lock (enclosingInstance.listeners)
					{
						// Listeners are copied under the lock and called outside it, so a listener
						// may add or remove listeners from inside its callback without blocking.
						listeners = new QueueReadEndListener[enclosingInstance.listeners.size()];
						enclosingInstance.listeners.toArray(listeners);
					}
					
					// A listener that throws ends the loop and the thread, and no later events are
					// delivered.
					for (int i = 0; i < listeners.Length; i++)
					{
						QueueReadEndListener listener = listeners[i];
						switch (notif.getType())
						{
							
							case Notification.ARRIVAL:
								listener.messageArrived(enclosingInstance.readEnd, notif.getMessage());
								break;
							
							case Notification.RELEASE:
								listener.messageReleased(enclosingInstance.readEnd, notif.getMessage());
								break;
							
							case Notification.CLOSURE:
								listener.readEndClosed(enclosingInstance.readEnd);
								break;
						}
					}
					
					// checa se este foi o último evento da fila do read end
					if (notif.getType() == Notification.CLOSURE)
					{
						break;
					}
				}
			}
			
			public override void  run()
			{
				mainLoop();
				cat.debug("notify thread terminou seu ciclo de vida");
			}
		}
	}
}
