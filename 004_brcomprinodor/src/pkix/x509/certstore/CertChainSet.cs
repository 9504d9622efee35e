/*
 * Keeps certificate chains in a sorted set ordered by a chain comparator. Because the set treats
 * chains that compare as equal as the same element, such chains are held only once. filter and
 * reorder return new sets and leave this one unchanged, while add merges chains in.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	using System;
	
	public class CertChainSet
	{
		private readonly java.util.SortedSet chainSet;
		/// <summary>
		/// Kept so that filter can build its result set from the same comparator.
		/// </summary>
		private readonly ChainComparator comp;
		public CertChainSet()
		{
			this.comp = new IssuerSerialComparator();
			chainSet = new java.util.TreeSet(new ChainComparatorAdapter(comp));
		}
		
		public CertChainSet(ChainComparator comp)
		{
			// The caller's comparator is combined with an issuer-and-serial comparator; filter
			// passes an already combined comparator here, which is wrapped again.
			this.comp = new CompositeChainComparator(comp, new IssuerSerialComparator());
			chainSet = new java.util.TreeSet(new ChainComparatorAdapter(this.comp));
		}
		
		public virtual int size()
		{
			return chainSet.size();
		}
		
		public virtual void  add(CertChain chain)
		{
			// The chain is not added if the set already holds one that compares as equal to it.
			chainSet.add(chain);
		}
		
		public virtual void  add(CertChainSet certChainSet)
		{
			// The chains are placed by this set's comparator, not by the other set's, which is
			// what reorder relies on.
			chainSet.addAll(certChainSet.chainSet);
		}
		
		public virtual CertChainSet filter(CertChainFilter filter)
		{
			CertChainSet chainSet = new CertChainSet(comp);
			java.util.Iterator it = this.chainSet.iterator();
			while (it.hasNext())
			{
				CertChain chain = (CertChain) it.next();
				if (filter.accepted(chain))
					chainSet.add(chain);
			}
			return chainSet;
		}
		
		public virtual void  remove(CertChain chain)
		{
			chainSet.remove(chain);
		}
		
		public virtual CertChainSet reorder(ChainComparator comp)
		{
			CertChainSet chainSet = new CertChainSet(comp);
			// The chains are copied into a new set ordered by the given comparator.
			chainSet.add(this);
			return chainSet;
		}
		
		public virtual java.util.Iterator iterator()
		{
			return chainSet.iterator();
		}
		
		public virtual CertChain[] getChains()
		{
			CertChain[] chains = new CertChain[chainSet.size()];
			// The array is filled in the set's sorted order.
			chainSet.toArray(chains);
			return chains;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[CertChainSet");
			java.util.Iterator it = chainSet.iterator();
			while (it.hasNext())
			{
				CertChain chain = (CertChain) it.next();
				chain.toString(sb, tab + "\t");
			}
			
			sb.append("\n" + tab + "]");
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
