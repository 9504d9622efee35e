/*
 * Ordered list of child nodes kept in a java.util.Vector in the order addNode is called; elementAt
 * casts stored entries back to Node.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
    public class NodeList : NodeListInterface
    {
        public java.util.Vector nodes;

        public NodeList()
        {
            nodes = new java.util.Vector();
        }

        /// <summary>
        /// Starts the list with firstNode, so size is 1.
        /// </summary>
        public NodeList(Node firstNode)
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
        /// Unlike NodeChoice, the list itself is passed to the visitor rather than each child.
        /// </summary>
        public virtual void accept(visitor.Visitor v)
        {
            v.visit(this);
        }

        public virtual System.Object accept(visitor.ObjectVisitor v, System.Object argu)
        {
            return v.visit(this, argu);
        }
    }
}
