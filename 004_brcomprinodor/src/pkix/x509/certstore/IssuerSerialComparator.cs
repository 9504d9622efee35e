/*
 * Linear chain comparator that orders entries at each position by their issuer-serial keys.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	public class IssuerSerialComparator : LinearChainComparator
	{
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override int compareCerts(CertEntry entry1, CertEntry entry2)
		{
			return ((CompositeKey) entry1.getIssuerSerialKey()).compareTo(entry2.getIssuerSerialKey());
		}
		
		public override bool equals(ChainComparator comp)
		{
			// All instances of the same runtime class count as equal, since this comparator has no
			// state.
			return System.Object.ReferenceEquals(global::com.ms.vjsharp.lang.ObjectImpl.getClass(comp), global::com.ms.vjsharp.lang.ObjectImpl.getClass(this));
		}
	}
}
