/*
 * Pairs an optional child node f0 with a following token f1, and DepthFirstVisitor walks f0 before
 * f1. Both fields are public and are set only by the two constructors here.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryExpression : Node
	{
		public NodeOptional f0;
		public NodeToken f1;
		public QueryExpression(NodeOptional n0, NodeToken n1)
		{
			f0 = n0;
			f1 = n1;
		}
		public QueryExpression(NodeOptional n0)
		{
			f0 = n0;
			// f1 gets a token built from an empty string, so its kind and positions are all -1.
			f1 = new NodeToken("");
		}
		public virtual void accept(Visitor v)
		{
			v.visit(this);
		}
		public virtual System.Object accept(ObjectVisitor v, System.Object argu)
		{
			return v.visit(this, argu);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
			// Returns a shallow copy, so the clone shares the same f0 and f1 objects with this
			// node.
			return ((System.Object) base.MemberwiseClone());
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
