/*
 * Prunes every node at one depth whose valid policy is in a given OID set, by detaching it from
 * its parent during a depth-first walk. Any PolicyTreeVisitorException is logged and not rethrown.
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
	public class PolicyMapFilterNodes:PolicyTreeVisitor
	{
		private static readonly Category cat = Category.getInstance(typeof(PolicyMapFilterNodes).FullName);
		
		private readonly Set oids;
		private readonly int depth;
		
		public PolicyMapFilterNodes(Set oids, int depth)
		{
			// Copies the caller's set, so later changes to it do not affect the filter.
			this.oids = new HashSet(oids);
			this.depth = depth;
		}
		
		public virtual void execute(PolicyTreeNode node)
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
		
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		public virtual void  visit(PolicyTreeNode node)
		{
			if (node.getDepth() != depth)
				return ;
			
			if (oids.contains(node.getValidPolicy()))
			{
				// This is safe while walking because the parent iterates over an array snapshot of
				// its children, not over the live map. The detached node's own subtree goes with
				// it.
				node.getParent().removeChildNode(node);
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
