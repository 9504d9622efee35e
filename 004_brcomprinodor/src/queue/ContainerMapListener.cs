/*
 * Notified with a path when a container is added or removed.
 */
namespace br.com.prinodor.queue
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface ContainerMapListener
	{
		void containerAdded(System.String path);
		
		void containerRemoved(System.String path);
	}
}
