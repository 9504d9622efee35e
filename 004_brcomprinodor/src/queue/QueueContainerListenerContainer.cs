using System;
using System.Collections;
using br.com.prinodor.debug;

namespace br
{
	namespace com
	{
		namespace prinodor
		{
			namespace queue
			{
				
				/// <summary>
				/// <markup>
				/// <p> Provides firing and storage mechanism for the
				/// <link>QueueContainerListener</link>
				/// events and listeners. Having it as a separate class allows it to
				/// be used freely by other implementers of the queue container
				/// interface.</p></markup>
				/// 
				/// </summary>
				
				public class QueueContainerListenerContainer
				{
					//----------------------------------------
					
					public QueueContainerListenerContainer()
					{
						listeners = new java.util.ArrayList();
					}
					
					/// <summary>
					/// </summary>
					/// <param name="listener">the listener to be registered, cannot be 
					/// <eq/> <code>null</code>
					/// </param>
					public virtual void  addQueueContainerListener(QueueContainerListener listener)
					{
						Debug.checkParam(listener != null, "listener cannot be null");
						// Every access is under the list's own monitor, so add and remove cannot
						// change the list while an event is firing.
						lock (listeners)
						{
							listeners.add(listener);
						}
					}
					
					//----------------------------------------
					
					/// <summary>
					/// </summary>
					/// <param name="listener">the listener to be removed. Cannot be
					/// <code>null</code>. Nothing happens if the listener is
					/// not registered here.
					/// </param>
					public virtual void  removeQueueContainerListener(QueueContainerListener listener)
					{
						Debug.checkParam(listener != null, "listener cannot be null");
						lock (listeners)
						{
							listeners.remove((System.Object) listener);
						}
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p> <method>fireQueueAdded</method> fires the
					/// "queue added" event notification to all registered queue
					/// container listeners</p> </markup>
					/// 
					/// </summary>
					/// <param name="queue">the queue to be notified of when firing the event
					/// </param>
					public virtual void  fireQueueAdded(Queue queue)
					{
						Debug.checkParam(queue != null, "queue cannot be null");
						lock (listeners)
						{
							for (java.util.Iterator i = new java.util.ArrayList(listeners).iterator(); i.hasNext(); )
							{
								QueueContainerListener listener = (QueueContainerListener) i.next();
								// Listeners run while the list lock is held; a listener that
								// registers or unregisters from another thread it waits on would
								// deadlock.
								listener.queueAdded(queue);
							}
						}
					}
					
					/// <summary>
					/// <markup>
					/// <p> <method>fireQueueRemoved</method> fires the
					/// "queue removed" event notification to all registered queue
					/// container listeners</p> </markup>
					/// 
					/// </summary>
					/// <param name="queue">the queue to be notified of when firing the event
					/// </param>
					public virtual void  fireQueueRemoved(Queue queue)
					{
						Debug.checkParam(queue != null, "queue cannot be null");
						lock (listeners)
						{
							for (java.util.Iterator i = new java.util.ArrayList(listeners).iterator(); i.hasNext(); )
							{
								QueueContainerListener listener = (QueueContainerListener) i.next();
								listener.queueRemoved(queue);
							}
						}
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
					public override System.String ToString()
					{
						return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
					
					//----------------------------------------
					
					private java.util.List listeners;
				}
			}
		}
	}
}
