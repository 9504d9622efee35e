/*
 * Walks a query syntax tree depth first, calling accept on each child so that the visit overload
 * for that child's type runs next. Children are visited in field order f0, f1, f2, and list-like
 * nodes in enumeration order, so tokens are reached in the order they were stored. Tokens are
 * leaves and visit(NodeToken) does nothing, so a walk has no effect until a subclass overrides the
 * overloads it needs and calls the base method to keep descending.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/visitor/Visitor;")]
	public class DepthFirstVisitor : Visitor
	{
		/// <summary>
		/// Each element goes through its own accept, so nested lists and sequences recurse.
		/// </summary>
		public virtual void visit(NodeList n)
		{
			java.util.Enumeration e = n.elements();
			while (e.hasMoreElements())
			{
				((Node) ((Node) e.nextElement())).accept(this);
			}
		}
		public virtual void visit(NodeListOptional n)
		{
			// When present() is false, no child is visited at all.
			if (n.present())
			{
				java.util.Enumeration e = n.elements();
				while (e.hasMoreElements())
				{
					((Node) ((Node) e.nextElement())).accept(this);
				}
			}
		}
		public virtual void visit(NodeOptional n)
		{
			// n.node is read only when present() is true.
			if (n.present())
				n.node.accept(this);
		}
		public virtual void visit(NodeSequence n)
		{
			java.util.Enumeration e = n.elements();
			while (e.hasMoreElements())
			{
				((Node) ((Node) e.nextElement())).accept(this);
			}
		}
		/// <summary>
		/// Leaf: the walk stops here, so overriding this overload sees every token the walk
		/// reaches, in order.
		/// </summary>
		public virtual void visit(NodeToken n)
		{
		}
		public virtual void visit(QueryExpression n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
		}
		public virtual void visit(QueryPart n)
		{
			n.f0.accept(this);
		}
		public virtual void visit(QueryPartKeyType n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartId n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartSubject n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartIssuer n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartAlg n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartStart n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartEnd n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		/// <summary>
		/// Reached from the f2 of QueryPartStart and QueryPartEnd; walks f0, then f1.
		/// </summary>
		public virtual void visit(DateQuery n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
		}
		public virtual void visit(QuerySerial n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartLabel n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartIndex n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public virtual void visit(QueryPartBooleanOption n)
		{
			n.f0.accept(this);
			n.f1.accept(this);
			n.f2.accept(this);
		}
		public DepthFirstVisitor()
		{
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
			return ((System.Object) base.MemberwiseClone());
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
