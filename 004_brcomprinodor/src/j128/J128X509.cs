/*
 * Makes the X.509 certificate factory available as a provider: the constructor checks the X509
 * licence, then adds the static engine table and calls update.
 */
using System;
using java.security;
using br.com.prinodor.j128;
using br.com.prinodor.j128.provider;

namespace br.com.prinodor.j128
{
	/// <summary>
	/// The J128 X.509 provider: the "X.509" certificate factory. Installing it needs the X509
	/// module licence.
	/// </summary>
	public class J128X509:StructuredProvider
	{
		private const System.String INFO = "J128X509 (X.509 certificate factory)";

		public const System.String NAME = "J128X509";

		/// <summary>
		/// Two entries: the CertificateFactory for "X.509", carried out by CertificateFactoryImpl,
		/// and a Provider entry that names this class itself.
		/// </summary>
		private static readonly EngineInformation[] engines =
				{
					DefaultEngineInformation.newEngineInformation("CertificateFactory", "X.509", "br.com.prinodor.j128.CertificateFactoryImpl", null, new System.String[]{"X509"}),
					DefaultEngineInformation.newEngineInformation("Provider", NAME, "br.com.prinodor.j128.J128X509", null, null)
				};

		public J128X509():base(new DefaultProviderInformation(NAME, 1.1, INFO))
		{
			// Runs before any engine is added to the provider.
			License.checkJ128X509License();
			addEngines(engines);
			update();
		}
	}
}
