/*
 * Keeps an ordered list of child syntax nodes in a growable vector, filled by addNode and read
 * back by index, by enumeration or by count. Visitors reach it through accept, which hands this
 * node to the visit overload for NodeSequence, and DepthFirstVisitor then walks the children in
 * stored order.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/NodeListInterface;")]
	public class NodeSequence : NodeListInterface
	{
		/// <summary>
		/// Holds the children in insertion order; being public, it can be changed directly without
		/// going through addNode.
		/// </summary>
		public java.util.Vector nodes;
		/// <summary>
		/// n sets only the vector's starting capacity; the sequence still begins with no elements.
		/// </summary>
		public NodeSequence(int n)
		{
			nodes = new java.util.Vector(n);
		}
		/// <summary>
		/// Starts the sequence with firstNode already at index 0.
		/// </summary>
		public NodeSequence(Node firstNode)
		{
			nodes = new java.util.Vector();
			addNode(firstNode);
		}
		public virtual void addNode(Node n)
		{
			nodes.addElement((object) n);
		}
		public virtual Node elementAt(int i)
		{
			return (Node) ((Node) nodes.elementAt(i));
		}
		public virtual java.util.Enumeration elements()
		{
			return nodes.elements();
		}
		public virtual int size()
		{
			return nodes.size();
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
