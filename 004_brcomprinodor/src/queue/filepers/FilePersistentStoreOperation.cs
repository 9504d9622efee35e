/*
 * Base class for serializable log entries, each replayed by applying itself to the in-memory queue
 * maps.
 */
using java.util;
using br.com.prinodor.queue;

namespace br.com.prinodor.queue.filepers
{
	public abstract class FilePersistentStoreOperation:java.io.Serializable
	{
		public abstract void process(Map queues,
									 Map messageIdToMessages,
									 Map messageIdToQueues,
									 int opnum,
									 Map messagesOrder);
	}
}
