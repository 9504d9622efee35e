namespace br.com.prinodor.pkix.x509.certstore
{
    
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    /// <summary>  Visitor for the policy three that creates a new valid policy node
    /// for a given policy and adds it to the specific parent node
    /// if the predecessor matches.
    /// 
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitor;")]
    public class ValidPolicyNodeCreate:PolicyTreeVisitor
    {
        /// <summary> the logging category</summary>
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ValidPolicyNodeCreate));
    
        /// <summary> the policy information</summary>
        private readonly br.com.prinodor.pkix.x509.imp.X509PolicyInformation info;
        
        /// <summary> the depth</summary>
        private readonly int depth;
        
        /// <summary> marks true if the node was set</summary>
        private bool matched;
        
        /// <summary> the criticality of the policy extension</summary>
        private readonly bool critical;
        
        /// <summary>  Create a new visitor for restructuring purposes.
        /// 
        /// </summary>
        /// <param name="info">the policy information
        /// </param>
        /// <param name="depth">the depth the new node has to reside in
        /// </param>
        /// <param name="critical">the criticality of the policy extension, for the new node
        /// </param>
        public ValidPolicyNodeCreate(br.com.prinodor.pkix.x509.imp.X509PolicyInformation info, int depth, bool critical)
        {
            this.info = info;
            this.depth = depth;
            this.critical = critical;
        }
        
        /// <summary>  Execute the visitor on a given node.
        /// 
        /// </summary>
        /// <param name="node">the starting node, it is checked if it has the correct depth.
        /// 
        /// </param>
        /// <returns> true if and only if the new policy node was added
        /// </returns>
        public virtual bool execute(PolicyTreeNode node)
        {
            // Only visit() can add a node, so a visitor error is logged here and execute still
            // returns whether any node was added before the traversal stopped.
            try
            {
                node.acceptDepthFirst(this);
            }
            catch (PolicyTreeVisitorException e)
            {
                cat.error("unexpected exception", e);
            }
            // A single instance keeps matched once set, so running execute a second time on the
            // same visitor returns true if any earlier run added a node.
            return matched;
        }
        
        /// <summary>  Visit a policy tree node and create a new child node
        /// for the given policy information.
        /// 
        /// </summary>
        /// <param name="node">the node
        /// </param>
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
        public virtual void  visit(PolicyTreeNode node)
        {
            // check depth
            if (node.getDepth() != this.depth - 1)
            {
                // skip
                return ;
            }
            
            // check if a child can be created for this node
            if (node.hasExpectedPolicy(info.getOid()))
            {
                // create
                PolicyTreeNode child = new PolicyTreeNode(info);
                // The new child takes the criticality of the policy extension being processed, not
                // the criticality of its parent node.
                child.setCritical(this.critical);
                node.addChildNode(child);
                // Every parent at the right depth that expects the OID gets its own child, so one
                // policy can be added under several parents in one traversal.
                this.matched = true;
            }
        }
        
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            // Object.MemberwiseClone makes a shallow copy, then ObjectImpl.clone carries over the
            // runtime's per-object state, so the two steps must stay in this order.
            System.Object clone = base.MemberwiseClone();
            ObjectImpl.clone(this, clone);
            return clone;
        }
        
        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            // ObjectImpl.jloToString gives the runtime's default text for this object, in the form
            // class name and hash code.
            return ObjectImpl.jloToString(this);
        }
    }
}
