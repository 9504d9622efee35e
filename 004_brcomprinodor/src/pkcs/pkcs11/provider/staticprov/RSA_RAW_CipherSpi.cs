/*
 * Builds a raw RSA cipher that wraps keys with the RSA_X_509 mechanism, using the shared token
 * context read from PKCS11StaticProvider at construction.
 */
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.strategies;

namespace br.com.prinodor.pkcs.pkcs11.provider.staticprov
{
	public class RSA_RAW_CipherSpi : PKCS11CipherSpi
	{
		public RSA_RAW_CipherSpi()
			: base(new RSAX509CipherChainFactory(), new DefaultKeyWrapStrategyFactory(MechanismType.RSA_X_509),
			       PKCS11StaticProvider.getTokenContext())
		{
		}
	}
}
