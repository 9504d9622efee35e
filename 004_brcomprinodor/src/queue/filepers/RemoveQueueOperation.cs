/*
 * Log operation that, when replayed, removes a queue by name together with the queue entry of each
 * of its messages in messageIdToQueues. A missing queue name is ignored.
 */
using System;
using java.util;
using br.com.prinodor.debug;
using br.com.prinodor.queue;

namespace br.com.prinodor.queue.filepers
{
	public class RemoveQueueOperation:FilePersistentStoreOperation
	{
		private String queueName;
		
		public RemoveQueueOperation(String queueName)
		{
			Debug.checkParam(queueName!=null,"queueName cannot be null");
			this.queueName=queueName;
		}

		public override void process(Map queues,
									 Map messageIdToMessages,
									 Map messageIdToQueues,
									 int opnum,
									 Map messagesOrder)
		{
			Debug.checkParam(queues!=null,"queues cannot be null");
			Debug.checkParam(messageIdToMessages!=null,"messageIdToMessages cannot be null");
			Debug.checkParam(messageIdToQueues!=null,"messageIdToQueues cannot be null");
			// An unknown queue name is ignored, so replaying the removal of an absent queue does
			// nothing.
			if (queues.containsKey(queueName))
			{
				removeQueue(queueName,queues,messageIdToMessages, messageIdToQueues);
			}
		}
		
		public static void removeQueue(String queueName,
										  Map queues,
										  Map messageIdToMessages,
										  Map messageIdToQueues)
		{
			Map queue=(Map)queues.get(queueName);
			if (queue!=null)
			{
				// Only the message-to-queue entries are removed; messageIdToMessages is left
				// unchanged.
				Iterator it=queue.keySet().iterator();
				while (it.hasNext())
				{
					QueueMessageIdentification id=(QueueMessageIdentification)it.next();
					messageIdToQueues.remove(id);
				}
				// The queue is removed after its ids, because its key set is what the loop walks.
				queues.remove(queueName);
			}
		}
		
		public override String ToString()
		{
			return "[operation: remove '"+queueName+"']";
		}
	}
}
