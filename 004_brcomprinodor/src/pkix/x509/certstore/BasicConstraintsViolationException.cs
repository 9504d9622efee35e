namespace br.com.prinodor.pkix.x509.certstore
{
	/// <summary> BasicConstraints do not allow this certificate to be
	/// used for creating further certificates.
	/// 
	/// </summary>
	
	
	public class BasicConstraintsViolationException:ValidatorException
	{
		/// <summary>
		/// Kept so callers can find out which certificate failed.
		/// </summary>
		private readonly X509CertificateImpl cert;
		
		/// <summary>
		/// The message names the certificate by issuer DN and serial number.
		/// </summary>
		public BasicConstraintsViolationException(X509CertificateImpl cert):base("BasicConstraints do not allow certificate (issuer:" + cert.getIssuerDN() + ", serial number:" + cert.getSerialNumber() + ")")
		{
			this.cert = cert;
		}
		
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
	}
}
