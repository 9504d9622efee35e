namespace br.com.prinodor.queue.filepers
{
	/// <summary>
	/// Turns queue messages into the bytes a FilePersistentStore writes to its log, and back.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface MessageEncoderDecoder
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageDecodingException;")]
		QueueMessage decodeMessage(sbyte[] msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		sbyte[] encodeMessage(QueueMessage msg);
	}
}
