using com.ms.vjsharp.cor;
using com.ms.vjsharp.util;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	/// <summary>
	/// Reports a status for a token context.
	/// </summary>
	[JavaInterface()]
	public interface StatusVerifier
	{
		bool getStatus(TokenContext tokenContext);
	} //interface StatusVerifier
} //namespace br.com.prinodor.pkcs.pkcs11.provider
