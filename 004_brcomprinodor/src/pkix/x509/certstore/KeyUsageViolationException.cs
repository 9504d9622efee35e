/*
 * Validation error for a certificate whose key usage forbids certificate signing. The message
 * gives issuer and serial number, followed by the full certificate text on a new line.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class KeyUsageViolationException:ValidatorException
	{
		private readonly X509CertificateImpl cert;
		
		public KeyUsageViolationException(X509CertificateImpl cert) : base("KeyUsage does not allow certificate signing on certificate (issuer:" + cert.getIssuerDN() + ", serial number:" + cert.getSerialNumber() + ")\n" + cert)
		{
			this.cert = cert;
		}
		
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
	}
}
