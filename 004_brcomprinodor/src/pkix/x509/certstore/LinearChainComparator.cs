/*
 * Base for comparators that compare two chains position by position. Each position uses the
 * subclass's compareCerts. Subclasses supply the per-entry ordering and their own equals.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/ChainComparator;")]
	public abstract class LinearChainComparator : ChainComparator
	{
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract int compareCerts(CertEntry entry1, CertEntry entry2);
		
		public abstract bool equals(ChainComparator comparator);
		
		public virtual int compare(CertChain chain1, CertChain chain2)
		{
			// Only the common prefix is compared entry by entry.
			int minLength = System.Math.Min(chain1.size(), chain2.size());
			for (int i = 0; i < minLength; i++)
			{
				int cmp = compareCerts(chain1.getEntry(i), chain2.getEntry(i));
				if (cmp != 0)
					return cmp;
			}
			// When the common prefix ties, the shorter chain sorts first. For example, sizes 3 and
			// 5 give -2.
			return chain1.size() - chain2.size();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
