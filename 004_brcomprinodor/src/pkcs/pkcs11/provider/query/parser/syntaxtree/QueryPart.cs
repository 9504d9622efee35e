/*
 * Wraps a single NodeChoice child and sends visitors to the visit overload for this type, where
 * DepthFirstVisitor just descends into f0.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryPart : Node
	{
		/// <summary>
		/// The only child; DepthFirstVisitor's visit for this node does nothing but forward to it.
		/// </summary>
		public NodeChoice f0;
		public QueryPart(NodeChoice n0)
		{
			f0 = n0;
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
			// Shallow copy: the clone refers to the same f0 object as this node.
			return ((System.Object) base.MemberwiseClone());
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
