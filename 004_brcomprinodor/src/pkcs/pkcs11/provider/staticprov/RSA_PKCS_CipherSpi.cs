/*
 * Builds an RSA cipher that wraps keys with the RSA_PKCS mechanism, using the shared token context
 * read at construction.
 */
using br.com.prinodor.pkcs.pkcs11.provider.strategies;

namespace br.com.prinodor.pkcs.pkcs11.provider.staticprov
{
	public class RSA_PKCS_CipherSpi : PKCS11CipherSpi
	{
		public RSA_PKCS_CipherSpi()
			: base(new RSAPKCSCipherChainFactory(), new DefaultKeyWrapStrategyFactory(MechanismType.RSA_PKCS),
			       PKCS11StaticProvider.getTokenContext())
		{
		}
	}
}
