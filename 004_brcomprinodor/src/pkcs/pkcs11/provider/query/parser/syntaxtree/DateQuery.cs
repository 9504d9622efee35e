/*
 * Syntax-tree node holding a choice node f0 and a token f1; both accept methods hand this node to
 * the matching visitor overload.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
    public class DateQuery : Node
    {
        public NodeChoice f0;

        public NodeToken f1;

        public DateQuery(NodeChoice n0, NodeToken n1)
        {
            f0 = n0;
            f1 = n1;
        }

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
