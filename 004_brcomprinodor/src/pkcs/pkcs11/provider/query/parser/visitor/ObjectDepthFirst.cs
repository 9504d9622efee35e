/*
 * Gives a default visitor that walks a query syntax tree depth-first and returns null from nearly
 * every node. Each production method calls accept on its fields in declaration order (f0, then f1,
 * then f2) and passes the same argu object down unchanged. Container nodes (list, optional list,
 * sequence) enumerate their elements, and the optional kinds first check present(). Only
 * NodeOptional hands a child's result back up; every other visit discards what its children
 * return. Subclasses override the visits they care about and rely on the rest to keep the
 * traversal going.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor
{
    /// <summary>
    /// Provides default methods which visit each node in the tree in depth-first
    /// order.  Your visitors may extend this class.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces(@"1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/visitor/ObjectVisitor;")]
    public class ObjectDepthFirst : global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor.ObjectVisitor
    {
        //
        // Auto class generated from production [class NodeList]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeList n, object argu)
        {
            // _ret is never assigned, so the result of each child's accept is dropped and a list
            // node always yields null to its caller.
            object _ret = null;
            int _count = 0;
            // Elements are visited in enumeration order; each is cast to Node, so an element of
            // any other type would raise InvalidCastException at the cast.
            for (global::java.util.Enumeration e = n.elements(); e.hasMoreElements(); _count++)
            {
                ((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)e.nextElement()).accept(this, argu);
            }
            return _ret;
        }

        //
        // Auto class generated from production [class NodeListOptional]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeListOptional n, object argu)
        {
            // An absent optional list returns null at once, and its elements are never enumerated.
            if (n.present())
            {
                object _ret = null;
                int _count = 0;
                for (global::java.util.Enumeration e = n.elements(); e.hasMoreElements(); _count++)
                {
                    ((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)e.nextElement()).accept(this, argu);
                }
                return _ret;
            }
            else
            {
                return null;
            }
        }

        //
        // Auto class generated from production [class NodeOptional]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeOptional n, object argu)
        {
            if (n.present())
            {
                // The one place a child's result travels upward: whatever the wrapped node's
                // accept returns is returned unchanged.
                return n.node.accept(this, argu);
            }
            else
            {
                // An absent optional also yields null, so a caller cannot tell it apart from a
                // present child whose visit returned null.
                return null;
            }
        }

        //
        // Auto class generated from production [class NodeSequence]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence n, object argu)
        {
            object _ret = null;
            int _count = 0;
            // Same walk as NodeList: the elements are visited in order and their results are
            // discarded.
            for (global::java.util.Enumeration e = n.elements(); e.hasMoreElements(); _count++)
            {
                ((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)e.nextElement()).accept(this, argu);
            }
            return _ret;
        }

        //
        // Auto class generated from production [class NodeToken]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken n, object argu)
        {
            // A token is a leaf, so nothing below it is visited; subclasses that need the token
            // text must override this method.
            return null;
        }

        //
        // Auto class generated from production [class QueryExpression]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryExpression n, object argu)
        {
            object _ret = null;
            // f0 is visited before f1, so an overriding subclass sees the parts of an expression
            // in source order.
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPart]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart n, object argu)
        {
            object _ret = null;
            // A query part has a single field; the subclass that f0 holds chooses which of the
            // specific part visits runs next, through accept.
            n.f0.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartKeyType]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartKeyType n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            // The three fields are visited as f0, f1, f2, and argu reaches each of them unchanged;
            // the other three-field parts below follow the same pattern.
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartId]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartId n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartSubject]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartSubject n, object argu)
        {
            object _ret = null;
            // Same order as QueryPartKeyType: f0, then f1, then f2.
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartIssuer]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIssuer n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartAlg]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartAlg n, object argu)
        {
            object _ret = null;
            // Same three-field walk; nothing is collected from the children.
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartStart]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartStart n, object argu)
        {
            object _ret = null;
            // Same walk; f2 is visited like any other field and is not inspected here.
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartEnd]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartEnd n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class DateQuery]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery n, object argu)
        {
            object _ret = null;
            // A date query has two fields, f0 and then f1; both are visited and neither result is
            // kept.
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QuerySerial]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QuerySerial n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            // Same three-field walk as the other parts.
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartLabel]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartLabel n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartIndex]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIndex n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            // Same walk; the return value is null.
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        //
        // Auto class generated from production [class QueryPartBooleanOption]
        //
        public virtual object visit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartBooleanOption n, object argu)
        {
            object _ret = null;
            n.f0.accept(this, argu);
            // Same three-field walk, which ends the list of production visits.
            n.f1.accept(this, argu);
            n.f2.accept(this, argu);
            return _ret;
        }

        /// <summary>
        /// Declared virtual rather than override, so it hides object.MemberwiseClone for callers
        /// that go through this type or its subclasses.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
            // ObjectImpl.clone is called first and its return value is discarded; the shallow copy
            // returned comes from base.MemberwiseClone.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override System.String ToString()
        {
            // String conversion is delegated to ObjectImpl.jloToString instead of using the
            // default .NET ToString.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
