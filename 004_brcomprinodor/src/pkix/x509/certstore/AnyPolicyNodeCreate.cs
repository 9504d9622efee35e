/*
 * Walks a policy tree depth first and, under each node one level above the given depth whose valid
 * policy is the any-policy value, adds a child node for the given policy information, carrying the
 * given critical flag.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	using org.apache.log4j;
	using br.com.prinodor.pkix.x509.imp;
	
	public class AnyPolicyNodeCreate : PolicyTreeVisitor
	{
		private static readonly Category cat;
		
		private readonly X509PolicyInformation info;
		private readonly int depth;
		private readonly bool critical;
		
		
		public AnyPolicyNodeCreate(X509PolicyInformation info, int depth, bool critical)
		{
			this.info = info;
			this.depth = depth;
			this.critical = critical;
		}
		
		public virtual void  execute(PolicyTreeNode node)
		{
			try
			{
				// A visitor exception from the walk is logged and not rethrown, so execute always
				// returns normally.
				node.acceptDepthFirst(this);
			}
			catch (PolicyTreeVisitorException e)
			{
				cat.error("unexpected exception", e);
			}
		}
		
		/// <exception cref="PolicyTreeVisitorException">
		/// </exception>
		public virtual void  visit(PolicyTreeNode node)
		{
			// Only parents at depth - 1 are touched, since the new child belongs at the given
			// depth.
			if (node.getDepth() != depth - 1)
				return ;
			
			if (node.getValidPolicy() == X509PolicyInformation.ANY_POLICY)
			{
				PolicyTreeNode child = new PolicyTreeNode(info);
				child.setCritical(critical);
				node.addChildNode(child);
			}
		}
		
		static AnyPolicyNodeCreate()
		{
			{
				cat = Category.getInstance(typeof(AnyPolicyNodeCreate));
			}
		}
	}
}
