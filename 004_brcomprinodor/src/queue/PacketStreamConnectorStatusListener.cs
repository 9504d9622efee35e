/*
 * Receives the open and close events of a packet stream connection. It also receives the I/O,
 * message decoding and message encoding errors the connection meets, each passed as the exception
 * object.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PacketStreamConnectorStatusListener
	{
		void  communicationClosed();
		
		void  communicationOpened();
		
		void  ioExceptionOcurred(java.io.IOException e);
		
		void  messageDecodingExceptionOcurred(QueueMessageDecodingException e);
		
		void  messageEncodingExceptionOcurred(QueueMessageEncodingException e);
	}
}
