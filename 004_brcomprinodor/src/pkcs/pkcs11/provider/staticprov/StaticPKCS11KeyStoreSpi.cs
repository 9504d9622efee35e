/*
 * Builds a key store over the shared token context, which PKCS11StaticProvider.setSlot must have
 * created before this is constructed.
 */
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace br.com.prinodor.pkcs.pkcs11.provider.staticprov
{
	public class StaticPKCS11KeyStoreSpi : PKCS11KeyStoreSpi
	{
		public StaticPKCS11KeyStoreSpi()
			: base(PKCS11StaticProvider.getTokenContext())
		{
		}
	}
}
