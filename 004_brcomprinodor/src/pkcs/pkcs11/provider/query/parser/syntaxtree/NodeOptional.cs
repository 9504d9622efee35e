/*
 * Holds at most one child node; present reports whether one was set.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
    public class NodeOptional : Node
    {
        public Node node;

        public NodeOptional()
        {
            node = null;
        }

        public NodeOptional(Node n)
        {
            addNode(n);
        }

        /// <summary>
        /// A second non-null set throws java.lang.Error; setting null leaves the node absent, so a
        /// later call can still set it.
        /// </summary>
        public virtual void addNode(Node n)
        {
            if (node != null)
                throw new java.lang.Error("Attempt to set optional node twice");
            node = n;
        }

        public virtual void accept(visitor.Visitor v)
        {
            v.visit(this);
        }

        public virtual System.Object accept(visitor.ObjectVisitor v, System.Object argu)
        {
            return v.visit(this, argu);
        }

        public virtual bool present()
        {
            return !(node == null);
        }
    }
}
