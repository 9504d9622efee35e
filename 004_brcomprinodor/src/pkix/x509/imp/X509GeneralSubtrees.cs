/*
 * Keeps an ordered list of X509GeneralSubtree wrappers and converts it to and from the ASN.1
 * GeneralSubtrees sequence. Entries come in through addGeneralSubtree or decode, and decode adds
 * to whatever is already held. getGeneralSubtrees and getEncoded build a fresh sequence on each
 * call.
 */
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509GeneralSubtrees
	{
		private java.util.List generalSubtreesList;

		public X509GeneralSubtrees()
		{
			generalSubtreesList = new java.util.ArrayList();
		}

		public virtual void addGeneralSubtree(X509GeneralSubtree generalSubtree)
		{
			generalSubtreesList.add(generalSubtree);
		}

		public virtual int size()
		{
			return generalSubtreesList.size();
		}

		public virtual java.util.Iterator iterator()
		{
			return generalSubtreesList.iterator();
		}

		public virtual GeneralSubtrees getGeneralSubtrees()
		{
			// An empty list is refused, because the sequence must hold at least one subtree.
			if (size() == 0) throw new X509Exception("Encode error: GeneralSubtrees must have at least one GeneralSubtree");
			java.util.Iterator i = iterator();
			GeneralSubtrees generalSubtrees = new GeneralSubtrees();
			while (i.hasNext())
			{
				GeneralSubtree g = ((X509GeneralSubtree)i.next()).getGeneralSubtree();
				generalSubtrees.add(g);
			}
			return generalSubtrees;
		}

		public virtual void decode(sbyte[] array)
		{
			GeneralSubtrees generalSubtrees = new GeneralSubtrees();
			generalSubtrees.decode(array);
			// decode applies the same one-or-more rule. Entries added earlier are kept, and the
			// decoded ones follow them.
			if (generalSubtrees.size() == 0) throw new X509Exception("Encode error: GeneralSubtrees must have at least one GeneralSubtree");
			for (int i = 0; i < generalSubtrees.size(); i++)
			{
				X509GeneralSubtree generalSubtree = new X509GeneralSubtree();
				generalSubtree.setGeneralSubtree(generalSubtrees.get(i));
				generalSubtreesList.add(generalSubtree);
			}
		}

		public virtual sbyte[] getEncoded()
		{
			return getGeneralSubtrees().getBytes();
		}
	}
}
