/*
 * Holds three tokens in order, keyword, colon and a quote token, as the parameterless
 * constructor's defaults alg, : and a double quote show. DepthFirstVisitor visits f0, f1 and f2 in
 * that order, and the three-argument constructor stores caller tokens unchanged.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryPartAlg : Node
	{
		public NodeToken f0;
		public NodeToken f1;
		public NodeToken f2;
		public QueryPartAlg(NodeToken n0, NodeToken n1, NodeToken n2)
		{
			f0 = n0;
			f1 = n1;
			f2 = n2;
		}
		/// <summary>
		/// Each default token comes from the one-argument NodeToken constructor, so kind and
		/// positions are -1.
		/// </summary>
		public QueryPartAlg()
		{
			f0 = new NodeToken("alg");
			f1 = new NodeToken(":");
			f2 = new NodeToken("\"");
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
			// Returns a shallow copy that shares the three token objects.
			return ((System.Object) base.MemberwiseClone());
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
