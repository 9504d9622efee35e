/*
 * Holds a type: part as a keyword token, a colon token and a NodeChoice child f2. The one-argument
 * constructor builds the type and colon tokens itself, with kind and positions -1.
 * DepthFirstVisitor visits f0 and f1, then descends into f2.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryPartKeyType : Node
	{
		public NodeToken f0;
		public NodeToken f1;
		/// <summary>
		/// The only non-token child, stored as given by either constructor.
		/// </summary>
		public NodeChoice f2;
		public QueryPartKeyType(NodeToken n0, NodeToken n1, NodeChoice n2)
		{
			f0 = n0;
			f1 = n1;
			f2 = n2;
		}
		public QueryPartKeyType(NodeChoice n0)
		{
			f0 = new NodeToken("type");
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
