/*
 * Producing side of a named queue; messages are put in one at a time.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueWriteEnd
	{
		void putMessage(QueueMessage msg);
		
		System.String getName();
	}
}
