/*
 * Checks the status of a subject certificate, given its issuer's certificate as well, with
 * CertificateStatusException as the declared failure.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CertificateStatusVerifier
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/CertificateStatusException;")]
		void verifyCertStatus(X509CertificateImpl subject, X509CertificateImpl issuer);
	}
}
