/*
 * Fills in missing children of a policy tree at one level. execute walks the tree depth-first with
 * this visitor and logs any PolicyTreeVisitorException instead of rethrowing it. visit acts only
 * on nodes one level above the target depth. For each such node, it adds a child for every
 * expected policy the node lacks, using the qualifiers from the given policy information and the
 * given criticality.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitor;")]
	public class CompleteAnyPolicyVisitor : PolicyTreeVisitor
	{
		private static readonly org.apache.log4j.Category cat;
		
		private readonly br.com.prinodor.pkix.x509.imp.X509PolicyInformation info;
		
		private readonly int depth;
		
		private readonly bool critical;
		
		public CompleteAnyPolicyVisitor(br.com.prinodor.pkix.x509.imp.X509PolicyInformation info, int depth, bool critical)
		{
			this.info = info;
			this.depth = depth;
			this.critical = critical;
		}
		
		public virtual void  execute(PolicyTreeNode node)
		{
			try
			{
				node.acceptDepthFirst(this);
			}
			catch (PolicyTreeVisitorException e)
			{
				cat.error("unexpected exception", e);
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		public virtual void  visit(PolicyTreeNode node)
		{
			// Only parents of the level being completed are touched. For example, with depth 3,
			// only nodes at depth 2 get new children.
			if (node.getDepth() != depth - 1)
				return ;
			
			System.String[] expectedPolicies = node.getExpectedPolicies();
			for (int i = 0; i < expectedPolicies.Length; i++)
			{
				// Policies that already have a child are skipped, so repeated runs add no
				// duplicates.
				if (!node.hasChildNode(expectedPolicies[i]))
				{
					PolicyTreeNode child = new PolicyTreeNode(expectedPolicies[i], info.getQualifiers());
					child.setCritical(critical);
					node.addChildNode(child);
				}
			}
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
		static CompleteAnyPolicyVisitor()
		{
			// The logger is taken from CMSCertStore's category, so errors appear under that
			// category and not under this class.
			cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.CMSCertStore));
		}
	}
}
