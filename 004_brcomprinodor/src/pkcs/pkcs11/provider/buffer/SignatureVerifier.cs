/*
 * Checks a signature held in a ByteBufferRef and returns true or false; consumer errors surface as
 * DataConsumerException.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	[JavaInterface()]
	public interface SignatureVerifier
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
		bool verify(ByteBufferRef sigBuf);
	} //interface SignatureVerifier
} //namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
