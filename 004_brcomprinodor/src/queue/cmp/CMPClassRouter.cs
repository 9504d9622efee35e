/*
 * Routes decoded CMP queue messages from one input read end to write ends chosen by the runtime
 * class of each decoded message. A daemon RoutingThread waits on its own monitor until routing is
 * on and the input listener has flagged new messages. It then drains the input in one batch and
 * puts each message on the queue for its class or nearest superclass, or else on the default
 * queue. The flags routing, hasMessages and closedReadEnd are shared by callers, the listener and
 * the thread.
 */
using System;
using java.lang;
using java.util;
using br.com.prinodor.debug;

namespace br.com.prinodor.queue.cmp {
using br.com.prinodor.queue.cmp;

	/// <summary>
	/// Classe que implementa um roteador de mensagens CMP para diferentes filas
	/// de acordo com o tipo (classe) da mensagem CMP.
	/// </summary>
	public class CMPClassRouter {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(CMPClassRouter));
		
		private Map queues;
		private QueueReadEnd inputQueue;
		private QueueWriteEnd defaultOutputQueue;
		/// <summary>
		/// Volatile so the loop test in run sees changes made by other threads; apart from the
		/// exception path in run, the flags change only under the routingThread monitor.
		/// </summary>
		private volatile bool routing = false;
		private volatile bool closedReadEnd = false;
		private volatile bool hasMessages = false;
		private RoutingThread routingThread;
		
		public CMPClassRouter(QueueReadEnd inputQueue, QueueWriteEnd defaultOutputQueue)
		{
			queues = new HashMap();
			
			Debug.checkParam(inputQueue != null, "inputQueue cannot be null");
			Debug.checkParam(defaultOutputQueue != null, "defaultOutputQueue cannot be null");
			this.inputQueue = inputQueue;
			
			// Created before the listener is registered and before startRouting, since both lock
			// on it; its constructor reads inputQueue's name, so inputQueue is assigned first.
			routingThread = new RoutingThread(this);
			
			this.inputQueue.registerQueueReadEndListener(new SourceReadEndListener(this));
			
			this.defaultOutputQueue = defaultOutputQueue;
			
			routingThread.setDaemon(true);
			routingThread.start();
			
			startRouting();
		}
		
		/// <summary>
		/// Configura o roteador para comecar a rotear mensagens, se o roteador
		/// estiver pausado ou estava parado e nunca teve o roteamento inicado.
		/// </summary>
		public virtual void  startRouting()
		{
			lock (routingThread)
			{
				// Returning early skips a redundant pulse; otherwise the pulse lets the thread
				// route messages already flagged.
				if (routing == true)
					return ;
				routing = true;
				System.Threading.Monitor.Pulse(routingThread);
			}
		}
		
		/// <summary>
		/// Pausa o roteamento de mensagens de acordo com o roteador configurado e
		/// retorna esse roteador a um estado inativo.
		/// </summary>
		public virtual void  pauseRouting()
		{
			lock (routingThread)
			{
				// No pulse is needed: a batch in progress finishes, and the thread waits on its
				// next pass.
				routing = false;
			}
		}

		/// <summary>
		/// Pausa o roteamento de mensagens de acordo com o roteador configurado e
		/// retorna esse roteador a um estado terminal de ciclo de vida.
		/// </summary>
		public virtual void  stopRouting(bool closeInternalReadEnd)
		{
			lock (routingThread)
			{
				routing = false;
				// If false, the input stays open; the flag and pulse make the wait test fail so
				// run exits.
				if (closeInternalReadEnd)
					inputQueue.close();
				else
				{
					closedReadEnd = true;
					System.Threading.Monitor.Pulse(routingThread);
				}
			}
		}
		
		/// <summary>
		/// Walks from c up the superclass chain, stopping before Object; e.g. with a queue
		/// registered only for class B, a message of subclass D goes to B's queue, an unregistered
		/// class to defaultOutputQueue.
		/// </summary>
		private QueueWriteEnd getOutputQueue(Class c)
		{
			Class bottomClass = Class.FromType(typeof(System.Object));
			QueueWriteEnd queue = null;
			
			while (c != bottomClass)
			{
				queue = (QueueWriteEnd) queues.get(c);
				if (queue != null)
				{
					break;
				}
				c = c.getSuperclass(); // get next superclass
			}
			
			if (queue == null)
				queue = defaultOutputQueue;
			return queue;
		}
		
		public virtual void  registerOutputQueue(Class c, QueueWriteEnd outputQueue)
		{
			queues.put(c, outputQueue);
		}
		
		public virtual void  unregisterOutputQueue(Class c)
		{
			queues.remove(c);
		}
		
		private class RoutingThread : Thread
		{
			private CMPClassRouter enclosingInstance;

			public RoutingThread(CMPClassRouter enclosingInstance):base("CMP Message class router (" + enclosingInstance.inputQueue.getName() + ")")
			{
				this.enclosingInstance = enclosingInstance;
            }
			public override void  run()
			{
                while (!enclosingInstance.closedReadEnd)
				{
					try
					{
						CMPQueueMessage[] queueMessages;
						lock (this)
						{
							// Waits while paused or nothing is flagged, unless closed; an
							// interrupt is ignored and the test rechecked.
							while ((enclosingInstance.routing == false || enclosingInstance.hasMessages == false) && enclosingInstance.closedReadEnd == false)
							{
								try
								{
									System.Threading.Monitor.Wait(this);
								}
								catch (System.Threading.ThreadInterruptedException)
								{
                                }
							}
							
							if (enclosingInstance.closedReadEnd == true)
								break;
							
							// hasMessages is cleared in the same lock as the drain, so a message
							// arriving while the batch is routed sets it again and triggers
							// another pass.
							queueMessages = (CMPQueueMessage[]) enclosingInstance.inputQueue.readAllMessages();
							enclosingInstance.hasMessages = false;
						}
						
						for (int i = 0; i < queueMessages.Length; i++)
						{
							Class msgClass = Class.FromType(queueMessages[i].getDecodedMessage().GetType());

							QueueWriteEnd outputQueue = enclosingInstance.getOutputQueue(msgClass);
							outputQueue.putMessage(queueMessages[i]);
							enclosingInstance.inputQueue.releaseMessage();
                            if (CMPClassRouter.cat.isInfoEnabled())
                                CMPClassRouter.cat.info(
                                    enclosingInstance.inputQueue.getName() + " routing " +
                                    queueMessages[i].getIdentification() +
                                    " to " + outputQueue.getName());
						}
					}
					catch (ClosedReadEndException)
					{
						enclosingInstance.closedReadEnd = true;
					}
				}
				CMPClassRouter.cat.debug("router thread terminou seu ciclo de vida");
			}
		}
		
		public class SourceReadEndListener:QueueReadEndListenerAdapter
		{
			private CMPClassRouter enclosingInstance;

			public override void  messageArrived(QueueReadEnd readEnd, QueueMessage msg)
			{
                lock (enclosingInstance.routingThread)
				{
					// Only the first arrival since the last drain pulses, because the next drain
					// takes all pending messages.
					if (enclosingInstance.hasMessages == true)
						return ;
					enclosingInstance.hasMessages = true;
					System.Threading.Monitor.Pulse(enclosingInstance.routingThread);
				}
			}
			
			public override void  readEndClosed(QueueReadEnd readEnd)
			{
                lock (enclosingInstance.routingThread)
				{
					enclosingInstance.closedReadEnd = true;
					System.Threading.Monitor.Pulse(enclosingInstance.routingThread);
				}
			}
			
			public SourceReadEndListener(CMPClassRouter enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
		}
	}
}
