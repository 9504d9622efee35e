/*
 * Gives access to the jcryptoki KeyObject held behind an implementing key type.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface KeyHandle
	{
		br.com.prinodor.pkcs.pkcs11.jcryptoki.KeyObject getKeyObject();
	} //interface KeyHandle
} //namespace br.com.prinodor.pkcs.pkcs11.provider
