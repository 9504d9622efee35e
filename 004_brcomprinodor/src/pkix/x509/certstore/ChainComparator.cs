/*
 * Orders two certificate chains by an int result, and compares itself with another comparator.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface ChainComparator
	{
		int compare(CertChain chain1, CertChain chain2);
		
		bool equals(ChainComparator comparator);
	}
}
