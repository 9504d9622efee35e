/*
 * Log operation that, when replayed, creates an empty queue under its name; if that name already
 * exists, the existing queue is dropped first, so replaying an add resets the queue.
 */
using System;
using java.util;
using br.com.prinodor.debug;
using br.com.prinodor.queue;

namespace br.com.prinodor.queue.filepers
{
	public class AddQueueOperation:FilePersistentStoreOperation
	{
		private String queueName;

		public AddQueueOperation(String queueName)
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
			Debug. checkParam(queues!=null,"queues cannot be null");
			Debug. checkParam(messageIdToMessages!=null,"messageIdToMessages cannot be null");
			Debug. checkParam(messageIdToQueues!=null,"messageIdToQueues cannot be null");
			// Removal goes through RemoveQueueOperation.removeQueue, so the old queue's message
			// ids also lose their entry in messageIdToQueues.
			if (queues.containsKey(queueName))
			{
				RemoveQueueOperation.removeQueue(queueName,queues,messageIdToMessages, messageIdToQueues);
			}
			
			// Each queue is a map from message identification to encoded message bytes, the layout
			// writeCompressedFile reads back.
			queues.put(queueName,new HashMap());
		}
		
		public override String ToString()
		{
			return "[operation: add '"+queueName+"']";
		}
	}
}
