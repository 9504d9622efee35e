/*
 * A named queue that is split into a read end and a write end.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface Queue
	{
		System.String getName();
		
		QueueReadEnd getQueueReadEnd();
		
		QueueWriteEnd getQueueWriteEnd();
	}
}
