/*
 * Validation error naming a certificate, by issuer and serial number, that needs an explicit
 * policy. The certificate is kept for getCert. The constructor reads cert, so cert must not be
 * null.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class ExplicitPolicyRequiredException:ValidatorException
	{
		private readonly X509CertificateImpl cert;
		
		public ExplicitPolicyRequiredException(X509CertificateImpl cert) : base("Explicit policy required for certificate (issuer:" + cert.getIssuerDN() + ", serial number:" + cert.getSerialNumber() + ")")
		{
			this.cert = cert;
		}
		
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
	}
}
