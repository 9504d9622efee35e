/*
 * Notified with the read end and the message when a message arrives or is released, and with the
 * read end alone when it closes.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueReadEndListener
	{
		void messageReleased(QueueReadEnd queueReadEnd, QueueMessage msg);
		
		void messageArrived(QueueReadEnd queueReadEnd, QueueMessage msg);
		
		void readEndClosed(QueueReadEnd queueReadEnd);
	}
}
