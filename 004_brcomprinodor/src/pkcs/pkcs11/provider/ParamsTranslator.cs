/*
 * Converts algorithm parameters between forms. translateToSpec turns AlgorithmParameters into an
 * AlgorithmParameterSpec. extractIV pulls the IV out of a spec as a ByteBufferRef. translate
 * encodes a spec as a byte array. All three throw ParamsTranslatorException.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface ParamsTranslator
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		java.security.spec.AlgorithmParameterSpec translateToSpec(java.security.AlgorithmParameters @params);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef extractIV(java.security.spec.AlgorithmParameterSpec paramSpec);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		sbyte[] translate(java.security.spec.AlgorithmParameterSpec spec);
	} //interface ParamsTranslator
} //namespace br.com.prinodor.pkcs.pkcs11.provider
