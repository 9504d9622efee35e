/*
 * Holder of a certificate set and a certificate revocation set, each with its own setter and
 * getter.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CertificateContainerInterface
	{
		void  setCertificateSet(br.com.prinodor.pkix.x509.CertificateSet certs);
		
		void  setCertificateRevocationSet(br.com.prinodor.pkix.x509.CertificateRevocationSet crls);
		
		br.com.prinodor.pkix.x509.CertificateSet getCertificates();
		
		br.com.prinodor.pkix.x509.CertificateRevocationSet getCRLs();
	}
}
