using System;
using br.com.prinodor.debug;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	
	public class QueueWriteEndCountFilter : QueueWriteEnd
	{
		private static readonly Category cat = Category.getInstance(typeof(QueueWriteEndCountFilter));
		
		private readonly QueueWriteEnd target;
		private long count;
		private readonly java.util.Set listeners;
		private bool changed;
		private bool closed;
		
		public QueueWriteEndCountFilter(QueueWriteEnd target)
		{
			this.count = 0;
			this.listeners = new java.util.HashSet();
			this.closed = false;
			
			this.target = target;
            
			System.String s = java.lang.Thread.currentThread().getName();
            java.lang.Thread t = new java.lang.Thread(new NotifyRunnable(this), s + "_QueueWriteEndCountFilterNotifyThread");
            t.setDaemon(true);
            t.start();
		}

		public void  putMessage(QueueMessage msg)
		{
			if (closed)
				return ;
			
			target.putMessage(msg);
			
			// propaga notificação
			lock (listeners)
			{
				count++;
				changed = true;
				System.Threading.Monitor.PulseAll(listeners);
			}
		}
		
		public System.String getName()
		{
			return target.getName();
		}
		
		public long getMessageCount()
		{
			return count;
		}
		
		public void  addListener(QueueWriteEndCountFilterListener listener)
		{
			lock (listeners)
			{
				listeners.add(listener);
			}
		}
		
		public void  removeListener(QueueWriteEndCountFilterListener listener)
		{
			lock (listeners)
			{
				listeners.remove(listener);
			}
		}
        public void close()
        {
            if (closed)
                return;
            
            closed = true;
            // notify
            lock (listeners)
            {
                System.Threading.Monitor.Pulse(listeners);
            }
        }

        public void notifyLoop()
        {
            // notifica apenas quando a contagem for modificada
            lock (listeners)
            {
                while (!closed)
                {
                    while ((!closed) && (!changed))
                    {
                        try
                        {
                            System.Threading.Monitor.Wait(listeners);
                        }
                        catch (System.Threading.ThreadInterruptedException e)
                        {
                        }
                    }

                    // notifica, e reseta flag de modificação
#if LOGGING
                    cat.debug("Notificando listeners da mensagem " + count);
#endif
                    QueueWriteEndCountFilterListener[] array;
                    array = new QueueWriteEndCountFilterListener[listeners.size()];
                    listeners.toArray(array);
                    for (int i = 0; i < array.Length; i++)
                    {
                        array[i].countChanged(count);
                    }

                    changed = false;
                }
            }
        }

        public class NotifyRunnable : java.lang.Runnable
        {
            private QueueWriteEndCountFilter filter;

            public NotifyRunnable(QueueWriteEndCountFilter filter)
            {
                this.filter = filter;
            }

            public void run()
            {
                filter.notifyLoop();
            }
        }
	}
}
