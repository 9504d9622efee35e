/*
 * Thrown when a chain's root certificate is not trusted; it keeps that certificate for callers.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	public class RootCertNotTrustedException:ValidatorException
	{
		private readonly X509CertificateImpl cert;
		
		/// <summary>
		/// Message names the issuer DN and the serial number.
		/// </summary>
		public RootCertNotTrustedException(X509CertificateImpl cert):base(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Root certificate is not trusted (issuer:").Append(cert.getIssuerDN()).ToString()).Append(", serial number:").ToString()).Append(cert.getSerialNumber()).ToString()).Append(")").ToString())
		{
			this.cert = cert;
		}
		
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
	}
}
