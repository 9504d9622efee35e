/*
 * Pairs the front DataConsumer, which receives the data to be signed or verified, with the
 * SignatureVerifier that checks a signature buffer.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface SignatureStrategy
	{
		br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer getFrontConsumer();
		
		br.com.prinodor.pkcs.pkcs11.provider.buffer.SignatureVerifier getVerifier();
	} //interface SignatureStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider
