/*
 * Predicate that decides whether a certificate chain is accepted.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CertChainFilter
	{
		bool accepted(CertChain chain);
	}
}
