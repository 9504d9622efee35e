/*
 * A queued message; its only required member is its identification.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueMessage
	{
		QueueMessageIdentification getIdentification();
	}
}
