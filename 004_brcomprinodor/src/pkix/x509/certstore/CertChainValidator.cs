/*
 * Checks a certificate chain against validation parameters. The method returns nothing, so a
 * failed check arrives as a ValidatorException.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CertChainValidator
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		void validate(CertChain chain, CertificateValidationParams @params);
	}
}
