using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	/// <summary>
	/// Raised where a certificate carries policy mappings that are not permitted. It keeps that
	/// certificate for the caller.
	/// </summary>
	public class PolicyMappingsInhibitedException:ValidatorException
	{
		private readonly X509CertificateImpl cert;
		
		/// <summary>
		/// The certificate must be non-null, since the message reads its issuer DN and serial
		/// number before the field is set.
		/// </summary>
		public PolicyMappingsInhibitedException(X509CertificateImpl cert):base(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Policy Mappings not allowed at (issuer:").Append(cert.getIssuerDN()).ToString()).Append(", serial number:").ToString()).Append(cert.getSerialNumber()).ToString()).Append(")").ToString())
		{
			this.cert = cert;
		}
		
		/// <summary> Return the certificate where the violation was found.
		/// 
		/// </summary>
		/// <returns> the certificate where the violation was found 
		/// </returns>
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
	}
}
