/*
 * Maps one ByteBufferRef to another, returning the transformed buffer or throwing
 * TransformException.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	[JavaInterface()]
	public interface DataTransformStrategy
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/TransformException;")]
		ByteBufferRef transform(ByteBufferRef buf);
	} //interface DataTransformStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
