namespace br.com.prinodor.queue.tools
{
	/// <summary>
	/// Told by a PacketStreamConnectionController, on its dispatch thread, when a connection is
	/// established, closed, or an attempt to connect fails.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PacketStreamConnectionControllerListener
	{
		void  connectionEstablished();
		
		void  connectionClosed();
		
		void  connectionTryException(PacketStreamFactoryException e);
	}
}
