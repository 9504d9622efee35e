/*
 * Receives data as ByteBufferRef values through consume, with flush called separately and carrying
 * no data. Both methods may throw DataConsumerException.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	[JavaInterface()]
	public interface DataConsumer
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
		void consume(ByteBufferRef buf);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
		void flush();
	} //interface DataConsumer
} //namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
