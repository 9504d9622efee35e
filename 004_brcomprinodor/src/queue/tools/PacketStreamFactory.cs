namespace br.com.prinodor.queue.tools
{
	/// <summary>
	/// Source of packet streams for a PacketStreamConnectionController: newConnection opens a new
	/// connection, after which the getters give its input and output streams.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PacketStreamFactory
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/tools/PacketStreamFactoryException;")]
		void  newConnection();
		
		PacketInputStream getPacketInputStream();
		
		PacketOutputStream getPacketOutputStream();
	}
}
