/*
 * Converts queue messages to and from sbyte encodings, with a separate exception for each
 * direction: an encoding error one way and a decoding error the other.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface EncodedMessageFactory
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		sbyte[] getEncoding(QueueMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageDecodingException;")]
		QueueMessage getMessage(sbyte[] encoding);
	}
}
