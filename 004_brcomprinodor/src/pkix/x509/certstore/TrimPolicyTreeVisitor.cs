/*
 * Prunes the policy tree after processing: leaves shallower than a given depth are removed
 * bottom-up. The walk visits children before their parent, so a parent whose children were all
 * removed becomes a leaf in turn. If the root itself is left childless and shallower than the
 * depth, trim returns null.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitor;")]
	public class TrimPolicyTreeVisitor:PolicyTreeVisitor
	{
		private static readonly Category cat = Category.getInstance(typeof(TrimPolicyTreeVisitor).FullName);
		
		private readonly int depth;
		private PolicyTreeNode result;
		/// <summary> 
		/// Creates a new visitor with the given depth 
		/// </summary> 
		/// <param name="depth">the depth to be used.
		/// </param> 
		public TrimPolicyTreeVisitor(int depth)
		{
			this.depth = depth;
		}
		
		public virtual PolicyTreeNode trim(PolicyTreeNode node)
		{
			try
			{
				// Starts as the root, so the tree is returned unchanged when nothing needs
				// trimming.
				result = node;
				node.acceptDepthFirst(this);
			}
			catch (PolicyTreeVisitorException e)
			{
				cat.error("unexpected exception", e);
			}
			
			return result;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		public virtual void  visit(PolicyTreeNode node)
		{
			// Nodes at or below the limit are kept. For depth 2, with root(0) having children A(1)
			// and C(1) and A having child B(2), C is removed while B, A and the root stay. A null
			// result means the root has already been dropped.
			if (node.getDepth() >= depth || result == null)
				return ;
			
			// Child counts reflect removals already made in this walk, since children are visited
			// first.
			if (node.getChildCount() == 0)
			{
				PolicyTreeNode parent = node.getParent();
				if (parent != null)
					parent.removeChildNode(node);
				else
					result = null;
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
