/*
 * Holds an option as three tokens f0, f1 and f2, visited in that order by DepthFirstVisitor.
 * Neither constructor fixes the keyword text: both take f0 from the caller, and only the colon can
 * be made here.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class QueryPartBooleanOption : Node
	{
		public NodeToken f0;
		public NodeToken f1;
		public NodeToken f2;
		public QueryPartBooleanOption(NodeToken n0, NodeToken n1, NodeToken n2)
		{
			f0 = n0;
			f1 = n1;
			f2 = n2;
		}
		/// <summary>
		/// Inserts a new colon token as f1, so n1 ends up in f2 rather than f1; that colon has kind
		/// and positions -1.
		/// </summary>
		public QueryPartBooleanOption(NodeToken n0, NodeToken n1)
		{
			f0 = n0;
			f1 = new NodeToken(":");
			f2 = n1;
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
