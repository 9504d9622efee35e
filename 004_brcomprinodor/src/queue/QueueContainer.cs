/*
 * Holds queues by name. It lists the names, looks a queue up, adds a Queue, removes one by name,
 * and registers or unregisters listeners.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueContainer
	{
		System.String[] getQueueNames();
		
		Queue getQueue(System.String name);
		
		void addQueue(Queue queue);
		
		void removeQueue(System.String name);
		
		void addQueueContainerListener(QueueContainerListener listener);
		
		void removeQueueContainerListener(QueueContainerListener listener);
	}
}
