/*
 * Orders certificate chains with two comparators in turn. The second is consulted only when the
 * first reports a tie. Two composites are equal only if both parts match in the same order.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/ChainComparator;")]
	public class CompositeChainComparator : ChainComparator
	{
		private readonly ChainComparator comp1;
		
		private readonly ChainComparator comp2;
		
		public CompositeChainComparator(ChainComparator comp1, ChainComparator comp2)
		{
			this.comp1 = comp1;
			this.comp2 = comp2;
		}
		
		public virtual int compare(CertChain chain1, CertChain chain2)
		{
			int cmp = this.comp1.compare(chain1, chain2);
			
			// A nonzero result from the first comparator is final, and comp2 is never called for
			// it.
			if (cmp != 0)
				return cmp;
			
			return this.comp2.compare(chain1, chain2);
		}
		
		public virtual bool equals(ChainComparator comparator)
		{
			// The runtime class must be exactly CompositeChainComparator; a subclass is rejected
			// here before the cast. Swapped comparators (comp2, comp1) also compare unequal
			// because the parts are matched pairwise.
			if (!System.Object.ReferenceEquals(global::com.ms.vjsharp.lang.ObjectImpl.getClass(comparator), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.certstore.CompositeChainComparator))))
				return false;
			
			CompositeChainComparator   comp = (CompositeChainComparator ) comparator;
			return (comp1.equals(comp.comp1) && comp2.equals(comp.comp2));
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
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
