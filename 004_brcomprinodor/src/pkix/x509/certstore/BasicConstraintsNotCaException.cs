namespace br.com.prinodor.pkix.x509.certstore
{
	
	/// <summary> Validator failure indicating that an intermediate certificate is a user
	/// certificate.
	/// 
	/// </summary>
	public class BasicConstraintsNotCaException:ValidatorException
	{
		/// <summary>
		/// Kept so callers can find out which certificate failed.
		/// </summary>
		private readonly X509CertificateImpl cert;
		
		/// <summary>
		/// The message names the certificate by issuer DN and serial number.
		/// </summary>
		public BasicConstraintsNotCaException(X509CertificateImpl cert):base("Intermediate certificate is a user certificate: (issuer:" + cert.getIssuerDN() + ", serial number:" + cert.getSerialNumber() + ")")
		{
			this.cert = cert;
		}
		
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
	}
}
