/*
 * Holds one PKCS7ProviderConfiguration for the auth setting. The constructor creates a fresh one,
 * so the getter returns an instance until a caller sets another value, possibly null.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using PKCS7ProviderConfiguration = br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration;

	public class PKCS12ProviderConfiguration
	{
		private PKCS7ProviderConfiguration authPKCS7ProviderConf;

		public virtual void setAuthPKCS7ProviderConf(PKCS7ProviderConfiguration authPKCS7ProviderConf)
		{
			this.authPKCS7ProviderConf = authPKCS7ProviderConf;
		}

		public virtual PKCS7ProviderConfiguration getAuthPKCS7ProviderConf()
		{
			return authPKCS7ProviderConf;
		}

		public PKCS12ProviderConfiguration()
		{
			authPKCS7ProviderConf = new PKCS7ProviderConfiguration();
		}
	}
}
