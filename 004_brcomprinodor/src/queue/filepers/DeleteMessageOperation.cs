/*
 * Log operation that, when replayed, removes one message by its identification from the queue
 * recorded for it in messageIdToQueues.
 */
using System;
using java.util;
using br.com.prinodor.debug;
using br.com.prinodor.queue;

namespace br.com.prinodor.queue.filepers
{
	public class DeleteMessageOperation:FilePersistentStoreOperation
	{
		private String queueName;
		private QueueMessageIdentification id;

		public DeleteMessageOperation(String queueName,
									  QueueMessageIdentification id)
		{
			Debug.checkParam(queueName!=null,"queueName cannot be null");
			Debug.checkParam(id!=null,"id cannot be null");
			this.queueName=queueName;
			this.id=id;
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
			deleteMessage(queueName,id,queues,messageIdToQueues);
		}

		public static void deleteMessage(String queueName,
										  QueueMessageIdentification id,
										  Map queues,
										  Map messageIdToQueue)
		{
			// The named queue only has to exist; the message is then removed from whichever queue
			// the id map records, which may be a different queue.
			if (!queues.containsKey(queueName))
				return;
			String realQueueName=(String)messageIdToQueue.get(id);
			// An id with no recorded queue is ignored, so deleting an already deleted message does
			// nothing; messageIdToMessages is left untouched.
			if (realQueueName!=null)
			{
				Map realQueue=(Map)queues.get(realQueueName);
				realQueue.remove(id);
				messageIdToQueue.remove(id);
			}
			
		}
		
		public override String ToString()
		{
			return "[operation: delete message id:"+id+" from queue: "+queueName+"]";
		}
	}
}
