/*
 * Turns queue messages into packets and back. When a packet fails to decode, it can build a
 * substitute message from the packet and the decoding error. Building that message is itself
 * declared to throw an encoding exception.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface QueueMessagePacketFactory
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageDecodingException;")]
		QueueMessage decodeMessage(Packet packet);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		Packet encodeMessage(QueueMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		QueueMessage generateErrorOnDecodingPacket(Packet packet, QueueMessageDecodingException e);
	}
}
