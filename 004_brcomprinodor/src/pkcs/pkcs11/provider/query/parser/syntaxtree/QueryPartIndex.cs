/*
 * Holds an index: part as three tokens, keyword, colon and value, visited in field order by
 * DepthFirstVisitor. The one-argument constructor builds the index and colon tokens with kind and
 * positions -1 and stores the caller's token as f2.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryPartIndex : Node
	{
		public NodeToken f0;
		public NodeToken f1;
		/// <summary>
		/// Value token; with the short constructor it keeps whatever kind and positions the caller
		/// gave it.
		/// </summary>
		public NodeToken f2;
		public QueryPartIndex(NodeToken n0, NodeToken n1, NodeToken n2)
		{
			f0 = n0;
			f1 = n1;
			f2 = n2;
		}
		public QueryPartIndex(NodeToken n0)
		{
			f0 = new NodeToken("index");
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
