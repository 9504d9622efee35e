/*
 * Applies a policy mappings extension to the policy tree nodes at one depth. execute walks the
 * tree depth-first and returns whether any node's valid policy had a mapping. visit removes each
 * visited policy from the set of source OIDs and, on a mapping, replaces the node's expected
 * policies. After execute, getUnmappedOids lists the source OIDs that no node at that depth held.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitor;")]
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class MapExpectedOids : PolicyTreeVisitor
	{
		public virtual java.util.Set getUnmappedOids()
		{
			return unmappedOids;
		}
		private static readonly org.apache.log4j.Category cat;
		
		private readonly br.com.prinodor.pkix.x509.extns.X509PolicyMappingsExtension ext;
		
		private readonly java.util.Set unmappedOids;
		
		private readonly int depth;
		
		/// <summary>
		/// This flag is never reset, so a reused instance keeps returning true once any run has
		/// matched.
		/// </summary>
		private bool matched;
		
		public MapExpectedOids(br.com.prinodor.pkix.x509.extns.X509PolicyMappingsExtension ext, int depth)
		{
			this.ext = ext;
			// The source set is copied so that removals in visit leave the extension's own set
			// intact.
			this.unmappedOids = new java.util.HashSet((java.util.Collection) ext.getFromOidSet());
			this.depth = depth;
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
			// A visitor exception is only logged, and the match flag gathered so far is still
			// returned.
			return matched;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		public virtual void  visit(PolicyTreeNode node)
		{
			if (node.getDepth() != depth)
				return ;
			// The policy is removed even when it has no mapping. The set only tracks which source
			// OIDs were not present at this depth.
			unmappedOids.remove(node.getValidPolicy());
			java.util.Set oidsMapped = this.ext.getMappingFor(node.getValidPolicy());
			if (oidsMapped != null)
			{
				matched = true;
				node.setExpectedPolicies(oidsMapped);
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
		static MapExpectedOids()
		{
			cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.CMSCertStore));
		}
	}
}
