using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.certstore
{
	/// <summary>
	/// Node of a policy tree holding a valid policy, qualifiers, a criticality flag and an
	/// expected-policy set. Only addChildNode sets parent and depth; the constructors leave depth 0
	/// and parent null.
	/// </summary>
	public class PolicyTreeNode
	{
		private readonly System.String validPolicy;
		private readonly List qualifiers = new LinkedList();
		private bool critical;
		private readonly Set expectedPolicies = new HashSet();
		/// <summary>
		/// Children are keyed by valid policy OID, so a node has at most one child per policy.
		/// </summary>
		private readonly Map childNodes = new HashMap();
		private int depth;
		private PolicyTreeNode parent;

		/// <summary> 
		/// Creates a new node with the given valid policy 
		/// </summary> 
		/// <param name="validPolicy">Valid Policy id 
		/// </param> 
		/// <returns> a new node with the given valid policy 
		/// </returns> 
		public PolicyTreeNode(System.String validPolicy)
		{
			// The expected set starts as just this node's own policy. hasExpectedPolicy for it
			// stays true until setExpectedPolicies replaces the set.
			this.validPolicy = validPolicy;
			
			/* The initial value of the expected_policy_set variable is  {any_policy} */
			expectedPolicies.add(validPolicy);
			depth = 0;		// per RFC3280, the initial depth is zero
		}
		
		/// <summary> 
		/// Visits every node in the tree in a depth-first way. 
		/// The visitor is called after the children are visited, naturally 
		/// 
		/// </summary>
		/// <param name="visitor">the visitor to be used.
		/// </param> 
		/// <exception cref="PolicyTreeVisitorException">PolicyTreeVisitorException
		/// </exception> 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		public virtual void  acceptDepthFirst(PolicyTreeVisitor visitor)
		{
			// the size of the underlying array is constant
			// so the exception thrown by an entry in an array of PolicyTreeNode
			// should never be triggered
			int childNodeCount = childNodes.size();
			
			if (childNodeCount < 0)
				throw new NegativeArraySizeException();
			// Children are copied to an array before recursing. Visitors may then add or remove
			// children during traversal. Nodes added after the copy are not visited in this pass.
			PolicyTreeNode[] childNodesArray = new PolicyTreeNode[childNodeCount];
			childNodes.values().toArray(childNodesArray);
			int i;
			for (i = 0; i < childNodesArray.Length; i++)
			{
				childNodesArray[i].acceptDepthFirst(visitor);
			}
			// Post-order: a node is visited after all its descendants. A visitor that removes
			// leaves can therefore leave the parent childless before the parent's own visit.
			visitor.visit(this);
		}
		
		
		/// <summary> 
		/// Creates a new node with the given valid policy and qualifiers 
		/// </summary> 
		/// <param name="policyOid">Valid Policy id 
		/// </param> 
		/// <param name="qualifiers">Valid Policy Qualifiers 
		/// </param> 
		/// <returns> a new node with the given valid policy and qualifiers 
		/// </returns> 
		public PolicyTreeNode(System.String policyOid, br.com.prinodor.pkix.x509.imp.X509PolicyQualifierInfo[] qualifiers)
		{
			validPolicy = policyOid;
			
			/* The initial value of the expected_policy_set variable is  {any_policy} */
			expectedPolicies.add(policyOid);
			depth = 0;
			
			// The qualifiers array must be non-null; an empty one leaves the list empty. Elements
			// are copied into the list, so later changes to the array slots do not reach the node.
			for (int i = 0; i < qualifiers.Length; i++)
			{
				this.qualifiers.add(qualifiers[i]);
			}
		}
		
		/// <summary> 
		/// Creates a new node with the given policy 
		/// </summary> 
		/// <param name="policy">Valid Policy 
		/// </param> 
		/// <returns> a new node with the given policy 
		/// </returns> 
		public PolicyTreeNode(br.com.prinodor.pkix.x509.imp.X509PolicyInformation policy):this(policy.getOid(), policy.getQualifiers())
		{
		}
		
	
		/// <summary> 
		/// Returns this node parent node. 
		/// 
		/// </summary>
		/// <returns> this node parent node. 
		/// </returns> 
		public virtual PolicyTreeNode getParent()
		{
			return parent;
		}
		
		/// <summary> 
		/// Adds the given node as a child node of this node. 
		/// 
		/// </summary>
		/// <param name="node">the node to be added.
		/// </param> 
		public virtual void  addChildNode(PolicyTreeNode node)
		{
			// A child with the same OID as an existing one replaces it in the map.
			childNodes.put(node.getValidPolicy(), node);
			
			node.parent = this;
			// Depth is fixed at the moment of adding. Descendants already under the added node are
			// not renumbered, so trees must be built top-down for depths to match.
			node.depth = depth + 1;
		}
		
		/// <summary>
		/// Largest depth in this subtree, counting this node. For example, a root at 0 with a chain
		/// of two children below it gives 2.
		/// </summary>
		public virtual int getTotalDepth()
		{
			int max = depth;
			Iterator it = childNodes.values().iterator();
			
			while (it.hasNext())
			{
				max = System.Math.Max(max, ((PolicyTreeNode) it.next()).getTotalDepth());
			}
			return max;
		}
		
		/// <summary> 
		/// Checks if this node has a child node with the given validPolicy. 
		/// 
		/// </summary>
		/// <param name="validPolicy">the policyId.
		/// </param> 
		/// <returns>true if it's found false otherwise. 
		/// </returns> 
		public virtual bool hasChildNode(System.String validPolicy)
		{
			return childNodes.containsKey(validPolicy);
		}
		
		/// <summary> 
		/// Gets the number of childs this node has. 
		/// 
		/// </summary>
		/// <returns>the number of childs this node has.
		/// </returns> 
		public virtual int getChildCount()
		{
			return childNodes.size();
		}
		
		/// <summary> 
		/// Removes the given child from this node. 
		/// 
		/// </summary>
		/// <param name="node">the child node.
		/// </param> 
		public virtual void  removeChildNode(PolicyTreeNode node)
		{
			// Removal is by OID key, so it removes whichever child currently holds that policy.
			// The removed node keeps its parent and depth.
			childNodes.remove(node.getValidPolicy());
		}
		
		/// <summary> 
		/// Gets the child nodes of this node. 
		/// 
		/// </summary>
		/// <returns> the child nodes of this node. 
		/// </returns> 
		public virtual PolicyTreeNode[] getChildNodes()
		{
			// the size of the underlying array is constant
			// so the exception thrown by an entry in an array of PolicyTreeNode
			// should never be triggered
			int childNodeCount = childNodes.size();
			
			if (childNodeCount < 0)
				throw new NegativeArraySizeException();
			
			// A fresh array is made on each call, so changes to it do not alter the tree.
			PolicyTreeNode[] childNodesArray = new PolicyTreeNode[childNodeCount];
			
			childNodes.values().toArray(childNodesArray);
			
			return childNodesArray;
		}
		
		/// <summary> 
		/// Returns this node depth. 
		/// 
		/// </summary>
		/// <returns> this node depth. 
		/// </returns> 
		public virtual int getDepth()
		{
			return depth;
		}
		
		/// <summary> 
		/// Sets this node critical flag. 
		/// 
		/// </summary>
		/// <param name="critical">the critical flag.
		/// </param> 
		public virtual void  setCritical(bool critical)
		{
			this.critical = critical;
		}
		
		/// <summary> 
		/// Adds the given qualifier (or qualifiers) to this node. 
		/// 
		/// </summary>
		/// <param name="qualifier">qualifier
		/// </param> 
		public virtual void  addQualifier(br.com.prinodor.pkix.x509.imp.X509PolicyQualifierInfo qualifier)
		{
			qualifiers.add(qualifier);
		}
		
		/// <summary> 
		/// Adds the given expected policy to this node. 
		/// 
		/// </summary>
		/// <param name="policy">expected policy 
		/// </param> 
		public virtual void  addExpectedPolicy(System.String policy)
		{
			expectedPolicies.add(policy);
		}
		
		/// <summary> 
		/// The valid policies 
		/// </summary> 
		public virtual void  setExpectedPolicies(Set policies)
		{
			// This replaces the set rather than merging into it. Passing the set returned by
			// getExpectedPoliciesSet leaves it empty, because clear runs first.
			expectedPolicies.clear();
			expectedPolicies.addAll(policies);
		}
		
		/// <summary> 
		/// Indicates if this node has the given expected policy. 
		/// 
		/// </summary>
		/// <param name="policy">expected policy.
		/// </param> 
		public virtual bool hasExpectedPolicy(System.String policy)
		{
			return expectedPolicies.contains(policy);
		}
		
		/// <summary> 
		/// Gets this node critical flag. 
		/// 
		/// </summary>
		/// <returns> this node critical flag. 
		/// </returns> 
		public virtual bool isCritical()
		{
			return critical;
		}
		
		/// <summary> 
		/// Gets this node valid Policy id. 
		/// 
		/// </summary>
		/// <returns> this node valid Policy id. 
		/// </returns> 
		public virtual System.String getValidPolicy()
		{
			return validPolicy;
		}
		
		/// <summary> 
		/// Gets this node qualifiers. 
		/// 
		/// </summary>
		/// <returns> this node qualifiers. 
		/// </returns> 
		public virtual br.com.prinodor.pkix.x509.imp.X509PolicyQualifierInfo[] getQualifiers()
		{
			// the size of the underlying array is constant
			// so the exception thrown by an entry in an array of 
			// X509PolicyQualifierInfo should never be triggered
			int qualifierCount = qualifiers.size();
			if (qualifierCount < 0)
				throw new NegativeArraySizeException();
			br.com.prinodor.pkix.x509.imp.X509PolicyQualifierInfo[] qualifiersArray = new br.com.prinodor.pkix.x509.imp.X509PolicyQualifierInfo[qualifierCount];
			// Returns a new array; the node's qualifier list is not exposed.
			qualifiers.toArray(qualifiersArray);
            return qualifiersArray;
		}
		
		/// <summary> 
		/// Gets this node expected policies. 
		/// 
		/// </summary>
		/// <returns>  this node expected policies. 
		/// </returns> 
		public virtual System.String[] getExpectedPolicies()
		{
			// the size of the underlying array is constant
			// so the exception thrown by an entry in an array of 
			// String should never be triggered
			int epSize = expectedPolicies.size();
			if (epSize < 0)
				throw new NegativeArraySizeException();
			System.String[] epArray = new System.String[epSize];
			expectedPolicies.toArray(epArray);
            return epArray;
		}
		
		/// <summary> 
		/// Gets this node expected policies. 
		/// 
		/// </summary>
		/// <returns>  this node expected policies. 
		/// </returns> 
		public virtual Set getExpectedPoliciesSet()
		{
            // This is the live set, not a copy; changes made through it change this node.
            return expectedPolicies;
		}
		
		/// <summary> 
		/// Adds node information to the given StringBuffer (using the given identation). 
		/// 
		/// </summary>
		/// <param name="sb">the StringBuffer.
		/// </param> 
		/// <param name="tab">the identation.
		/// </param> 
		public virtual void  toString(StringBuffer sb, System.String tab)
		{
			// Each child level is indented by two more tabs than its parent.
			sb.append(new StringBuffer().append(new StringBuffer().append("\n").append(tab).ToString()).append("[PolicyTreeNode\n").ToString());
			sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\tdepth:").ToString()).append(depth).ToString()).append("\n").ToString());
			sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\tvalidPolicy:").ToString()).append(validPolicy).ToString()).append("\n").ToString());
			sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\tcriticality:").ToString()).append(critical).ToString()).append("\n").ToString());
			sb.append(new StringBuffer().append(tab).append("\texpectedPolicies:\n").ToString());
			Iterator it;
			for (it = expectedPolicies.iterator(); it.hasNext(); )
			{
				sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\t\t").ToString()).append(it.next()).ToString()).append("\n").ToString());
			}
			sb.append(new StringBuffer().append(tab).append("\tqualifiers:").ToString());
			for (it = qualifiers.iterator(); it.hasNext(); )
			{
				
				((br.com.prinodor.pkix.x509.imp.X509PolicyQualifierInfo) it.next()).toString(sb, new StringBuffer().append(tab).append("\t\t").ToString());
			}
			sb.append(new StringBuffer().append(new StringBuffer().append("\n").append(tab).ToString()).append("\tchildNodes:").ToString());
			for (it = childNodes.values().iterator(); it.hasNext(); )
			{
				
				((PolicyTreeNode) it.next()).toString(sb, new StringBuffer().append(tab).append("\t\t").ToString());
			}
		}
		
		/// <summary> 
		/// Returns a String representation of this node. 
		/// 
		/// </summary>
		/// <returns> a String representation of this node. 
		/// </returns> 
		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			// Renders this node and its whole subtree.
			toString(sb, "");
			return sb.ToString();
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}
	}
}
