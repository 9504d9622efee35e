using System;
using br.com.prinodor.debug;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	
	/// <summary>
	/// Turns the read end's events into a blocking read: readMessage waits until a message is
	/// queued or the read end closes.
	/// </summary>
	public class QueueReadSynchronizer
	{
		private static readonly Category cat = Category.getInstance(typeof(QueueReadSynchronizer));
		
		private QueueReadEnd readEnd;
		private bool closed;
		private bool lastMessageReleased;
		private QueueReadEndListener listener;
		
		public QueueReadSynchronizer(QueueReadEnd readEnd)
		{
			this.closed = false;
			this.lastMessageReleased = true;
			this.listener = new QueueReadSynchronizer.InnerQueueReadEndListenerAdapter(this);
			
			Debug.checkParam(readEnd != null, "readEnd cannot be null");
			this.readEnd = readEnd;
		}
		
		/// <summary>
		/// Waits with no limit, so a timeout exception is not expected here; null means the
		/// synchronizer was closed.
		/// </summary>
		public QueueMessage readMessage()
		{
			try
			{
				return readMessage(0);
			}
			catch (QueueReadTimeoutException e)
			{
				cat.error("unexpected error", e);
				return null;
			}
		}
		
		/// <summary>
		/// A timeOut of zero or less waits with no limit. Returns null when closed while waiting,
		/// otherwise the first message, left in the queue until the next read or releaseMessage.
		/// </summary>
		public QueueMessage readMessage(long timeOut)
		{
			// aloca o listener que sincroniza a leitura
			QueueMessage toReturn = null;
			
			// inicia a sincronização, veja o método "wait"
			lock (listener)
			{
				// libera mensagem anterior caso não tenha sido feito
				if (!lastMessageReleased)
				{
					// The message returned by the previous call is released now, so each call
					// advances the queue by one.
					readEnd.releaseMessage();
					lastMessageReleased = true;
				}
				
				// registra listeners
				readEnd.registerQueueReadEndListener(listener);
				
				// espera por novas notificações
				if (timeOut > 0)
				{
					if (!waitWithTimeOut(timeOut))
						throw new QueueReadTimeoutException("Timeout reading from queue");
				}
				else
					waitWithoutTimeOut();
				
				// desista caso tenha sido notificado do final da leitura
				if (!closed)
				{
					toReturn = readEnd.readMessage();
					lastMessageReleased = false;
				}
				
				// desregistra listeners
				readEnd.unregisterQueueReadEndListener(listener);
			}
			
			return toReturn;
		}

        public void releaseMessage()
        {
            readEnd.releaseMessage();
            lastMessageReleased = true;
        }
		
		/// <summary>
		/// With false the read end is left open; the read end's own closure event calls this way to
		/// avoid closing it again.
		/// </summary>
		public void  close(bool closeInternalReadEnd)
		{
			if (closed)
				return ;
			
			closed = true;
			if (closeInternalReadEnd)
				readEnd.close();
			
			// notify
			lock (listener)
			{
				System.Threading.Monitor.Pulse(listener);
			}
		}
		
		public bool isClosed()
		{
			return closed;
		}
		
		private bool waitWithTimeOut(long timeOut)
		{
			// For example, a timeOut of 5000 at time 1000 gives up at 6000; interrupts do not end
			// the wait early.
			long giveupTime = (java.lang.System.currentTimeMillis() + timeOut);
			while ((!closed) && (readEnd.getNumQueuedMessages() == 0) && (giveupTime > java.lang.System.currentTimeMillis()))
			{
				try
				{
					// Wait takes an int, so the timeout is clamped to int.MaxValue milliseconds.
					System.Threading.Monitor.Wait(listener, (int) System.Math.Min(timeOut, int.MaxValue));
				}
				catch (System.Threading.ThreadInterruptedException ie)
				{
					// não para até chegar no limite
				}
			}
			
            // True when closed or a message is queued, so only an expired wait is reported as a
            // timeout.
            return closed || readEnd.getNumQueuedMessages() > 0;
		}
		
        private void waitWithoutTimeOut()
		{
			while ((!closed) && (readEnd.getNumQueuedMessages() == 0))
			{
				try
				{
					System.Threading.Monitor.Wait(listener);
				}
				catch (System.Threading.ThreadInterruptedException ie)
				{
					// não para
				}
			}
		}

        public class InnerQueueReadEndListenerAdapter : QueueReadEndListenerAdapter
        {
            private QueueReadSynchronizer enclosingInstance;

            /// <summary>
            /// Calls notify
            /// </summary>
            /// <param name="queueReadEnd">Read end</param>
            /// <param name="msg">The Message</param>
            public override void messageArrived(QueueReadEnd queueReadEnd, QueueMessage msg)
            {
                // The pulse is on the adapter itself, the same object readMessage waits on.
                lock (this)
                {
                    System.Threading.Monitor.Pulse(this);
                }
            }

            /// <summary>
            /// Calls close
            /// </summary>
            /// <param name="queueReadEnd">Read end</param>
            public override void readEndClosed(QueueReadEnd queueReadEnd)
            {
                enclosingInstance.close(false);
            }

            public InnerQueueReadEndListenerAdapter(QueueReadSynchronizer enclosingInstance)
            {
                this.enclosingInstance = enclosingInstance;
            }
        }
    }
}
