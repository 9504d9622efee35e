/*
 * Holds an end: part as a keyword token, a colon token and a DateQuery child. The one-argument
 * constructor makes the end and colon tokens itself, with kind and positions -1, and takes only
 * the date from the caller. DepthFirstVisitor visits the two tokens, then descends into the
 * DateQuery's f0 and f1.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryPartEnd : Node
	{
		public NodeToken f0;
		public NodeToken f1;
		/// <summary>
		/// Not a token: visiting it recurses into its own two children.
		/// </summary>
		public DateQuery f2;
		public QueryPartEnd(NodeToken n0, NodeToken n1, DateQuery n2)
		{
			f0 = n0;
			f1 = n1;
			f2 = n2;
		}
		public QueryPartEnd(DateQuery n0)
		{
			f0 = new NodeToken("end");
			f1 = new NodeToken(":");
			f2 = n0;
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
			return ((System.Object) base.MemberwiseClone());
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
