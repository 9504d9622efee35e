/*
 * Replaces an anyPolicy node with one node per subject policy OID during a policy-mapping step.
 * execute walks the tree depth-first, children before parent. The first node found at the given
 * depth whose valid policy is ANY_POLICY gets a sibling for each OID in subjectOids. Each new node
 * copies that node's qualifiers and criticality. The return value tells the caller whether such a
 * node existed; if none did, the tree is left unchanged.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitor;")]
	[JavaFlags(32)]
	public class PolicyMapCreateAnyNode:PolicyTreeVisitor
	{
		private static readonly Category cat = Category.getInstance(typeof(PolicyMapCreateAnyNode).FullName);
		
		private readonly int depth;
		/// <summary>
		/// Set by the first matching node and never reset, so at most one anyPolicy node is
		/// expanded per instance, and later visits return at once.
		/// </summary>
		private bool matched;
		private readonly Set subjectOids;
		
		public PolicyMapCreateAnyNode(br.com.prinodor.pkix.x509.extns.X509PolicyMappingsExtension ext, int depth, Set subjectOids)
		{
			this.depth = depth;
			this.subjectOids = subjectOids;
		}
		
		public virtual bool execute(PolicyTreeNode node)
		{
			try
			{
				node.acceptDepthFirst(this);
			}
			catch (PolicyTreeVisitorException e)
			{
				cat.error("unexpected exception", e);
			}
			return matched;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		public virtual void  visit(PolicyTreeNode node)
		{
			// A match needs both the exact depth and the ANY_POLICY valid policy.
			if (matched || node.getDepth() != depth || !node.getValidPolicy().Equals(br.com.prinodor.pkix.x509.imp.X509PolicyInformation.ANY_POLICY))
				return ;
			matched = true;
			
			PolicyTreeNode parent = node.getParent();
			bool critical = node.isCritical();
			
			Iterator it = subjectOids.iterator();
			while (it.hasNext())
			{
				// The parent's children were copied into an array before the walk, so these new
				// siblings are not visited in this pass. They take depth parent+1, the same depth
				// as the matched node. Because addChildNode keys children by valid policy, an OID
				// already present under the parent replaces that existing child.
				PolicyTreeNode anyNode = new PolicyTreeNode((System.String) it.next(), node.getQualifiers());
				anyNode.setCritical(critical);
				parent.addChildNode(anyNode);
			}
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
