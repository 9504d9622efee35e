/*
 * Ordered list of child nodes in a java.util.Vector, like NodeList, with present telling whether
 * any node was added.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
    public class NodeListOptional : NodeListInterface
    {
        public java.util.Vector nodes;

        public NodeListOptional()
        {
            nodes = new java.util.Vector();
        }

        /// <summary>
        /// Starts with firstNode as element 0.
        /// </summary>
        public NodeListOptional(Node firstNode)
        {
            nodes = new java.util.Vector();
            addNode(firstNode);
        }

        public virtual void addNode(Node n)
        {
            nodes.addElement(n);
        }

        public virtual java.util.Enumeration elements()
        {
            return nodes.elements();
        }

        public virtual Node elementAt(int i)
        {
            return (Node) nodes.elementAt(i);
        }

        public virtual int size()
        {
            return nodes.size();
        }

        /// <summary>
        /// An empty list means the optional part was absent; one or more nodes means present.
        /// </summary>
        public virtual bool present()
        {
            return nodes.size() != 0;
        }

        public virtual void accept(visitor.Visitor v)
        {
            v.visit(this);
        }

        /// <summary>
        /// Visitors receive the list itself, not its children, in both accept forms.
        /// </summary>
        public virtual System.Object accept(visitor.ObjectVisitor v, System.Object argu)
        {
            return v.visit(this, argu);
        }
    }
}
