/*
 * Predicate that decides whether one certificate entry is accepted.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CertSetViewFilter
	{
		bool accepted(CertEntry entry);
	}
}
