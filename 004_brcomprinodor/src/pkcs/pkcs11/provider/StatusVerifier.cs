/*
 * Reports one boolean status for a given TokenContext.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface StatusVerifier
	{
		bool getStatus(TokenContext tokenContext);
	} //interface StatusVerifier
} //namespace br.com.prinodor.pkcs.pkcs11.provider
