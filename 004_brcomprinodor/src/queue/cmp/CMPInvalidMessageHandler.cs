/*
 * Receives a CMP queue message that is to be handled as invalid.
 */
namespace br.com.prinodor.queue.cmp
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CMPInvalidMessageHandler
	{
		void handleInvalidMessage(CMPQueueMessage msg);
	}
}
