/*
 * Told which Queue was added to or removed from a container.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueContainerListener
	{
		void queueAdded(Queue queue);
		
		void queueRemoved(Queue queue);
	}
}
