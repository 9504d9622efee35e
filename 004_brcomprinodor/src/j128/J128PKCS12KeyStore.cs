namespace br.com.prinodor.j128
{
	/// <summary> The keystore the provider tables register as "J128PKCS12": the PKCS#12
	/// keystore of pkcs.pkcs12, behind the library's licence check.
	/// </summary>
	public class J128PKCS12KeyStore:br.com.prinodor.pkcs.pkcs12.PKCS12KeyStoreSpi
	{
		public J128PKCS12KeyStore()
		{
			License.checkJ128CryptoLibPlusLicense();
		}
	}
}
