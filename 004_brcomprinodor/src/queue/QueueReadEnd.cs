/*
 * Consuming side of a queue. Messages can be read next, by identification, by position or all at
 * once, or iterated, and they can be released either without an argument or by id. Listeners hear
 * of arrivals, releases and closing. Every read, iterate and release call declares
 * ClosedReadEndException. The count, name, listener, close and closed-state calls declare no
 * exception.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueReadEnd
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		QueueMessage readMessage();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		QueueMessage readMessage(QueueMessageIdentification id);
		
		/// <summary>
		/// pos is a plain int index; this interface sets neither its base nor its valid range.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		QueueMessage readMessage(int pos);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		QueueMessage[] readAllMessages();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		java.util.Iterator iterator();
		
		/// <summary>
		/// This overload returns nothing, while the id overload below returns a bool that callers
		/// can test.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		void  releaseMessage();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
		bool releaseMessage(QueueMessageIdentification id);
		
		/// <summary>
		/// Declares no exception, unlike the reading and releasing calls.
		/// </summary>
		int getNumQueuedMessages();
		
		void  registerQueueReadEndListener(QueueReadEndListener listener);
		
		void  unregisterQueueReadEndListener(QueueReadEndListener listener);
		
		System.String getName();
		
		void  close();
		
		bool isClosed();
	}
}
