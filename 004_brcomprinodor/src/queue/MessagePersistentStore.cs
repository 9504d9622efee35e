/*
 * Persistent storage for queue messages grouped by queue name. Queues can be listed, added and
 * removed, and messages stored, read back or deleted per queue. Only storeMessage declares an
 * exception, for encoding, and the store also has a close method.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface MessagePersistentStore
	{
		System.String[] getStoredQueues();
		
		QueueMessage[] getStoredMessages(System.String queueName);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		void storeMessage(System.String queueName, QueueMessage msg);
		
		void deleteMessage(System.String queueName, QueueMessage msg);
		
		void addQueue(System.String name);
		
		void removeQueue(System.String name);
		
		void close();
	}
}
