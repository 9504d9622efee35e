/*
 * Notified of a new count, which is passed as a long.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueWriteEndCountFilterListener
	{
		void countChanged(long newCount);
	}
}
