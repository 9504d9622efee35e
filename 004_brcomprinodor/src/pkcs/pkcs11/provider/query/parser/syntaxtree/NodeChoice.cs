/*
 * Wraps the alternative that matched, with which holding its index or -1 when none is given;
 * accept forwards to that node, so visitors reach the chosen node, not this wrapper.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
    public class NodeChoice : Node
    {
        public Node choice;

        public int which;

        public NodeChoice(Node node) : this(node, - 1)
        {
        }

        public NodeChoice(Node node, int whichChoice)
        {
            choice = node;
            which = whichChoice;
        }

        public virtual void accept(visitor.Visitor v)
        {
            choice.accept(v);
        }

        public virtual System.Object accept(visitor.ObjectVisitor v, System.Object argu)
        {
            return choice.accept(v, argu);
        }
    }
}
