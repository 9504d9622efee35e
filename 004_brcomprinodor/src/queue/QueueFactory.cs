/*
 * Creates a queue for a given name.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueFactory
	{
		Queue createQueue(System.String name);
	}
}
