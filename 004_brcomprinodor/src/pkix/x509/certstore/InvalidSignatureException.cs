/*
 * Validation error holding both certificates of a failed signature check. Its message lists the
 * issuer's subject DN first, then the subject certificate's DN. Both arguments are read in the
 * constructor, so neither may be null.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class InvalidSignatureException:ValidatorException
	{
		private readonly X509CertificateImpl subjectCert;
		
		private readonly X509CertificateImpl issuerCert;
		
		public InvalidSignatureException(X509CertificateImpl subjectCert, X509CertificateImpl issuerCert) : base("Invalid signature issuer:" + issuerCert.getSubjectDN() + " subject:" + subjectCert.getSubjectDN())
		{
			this.subjectCert = subjectCert;
			this.issuerCert = issuerCert;
		}
		
		public virtual X509CertificateImpl getSubjectCert()
		{
			return subjectCert;
		}
		
		public virtual X509CertificateImpl getIssuerCert()
		{
			return issuerCert;
		}
	}
}
