/*
 * Builds a key factory that runs the RSA key factory strategy against the shared token context,
 * read from PKCS11StaticProvider at construction.
 */
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.strategies;

namespace br.com.prinodor.pkcs.pkcs11.provider.staticprov
{
	public class RSAKeyFactorySpi : PKCS11KeyFactorySpi
	{
		public RSAKeyFactorySpi()
			: base(new RSAKeyFactoryStrategy(), PKCS11StaticProvider.getTokenContext())
		{
		}
	}
}
