/*
 * Represents one token as its text plus a kind and begin and end line and column, with an optional
 * list of special tokens attached before it. That list stays null until the first addSpecial, so
 * numSpecials, getSpecialAt, trimSpecials and withSpecials each test for null first. ToString
 * gives only the bare text, while withSpecials puts the specials in front of it.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;")]
	public class NodeToken : Node
	{
		public System.String tokenImage;
		public java.util.Vector specialTokens;
		public int beginLine;
		public int beginColumn;
		public int endLine;
		public int endColumn;
		public int kind;
		/// <summary>
		/// Uses -1 for kind and for all four positions, so a token made this way carries text only.
		/// </summary>
		public NodeToken(System.String s) : this(s, - 1, - 1, - 1, - 1, - 1)
		{
		}
		public NodeToken(System.String s, int kind, int beginLine, int beginColumn, int endLine, int endColumn)
		{
			tokenImage = s;
			specialTokens = null;
			this.kind = kind;
			this.beginLine = beginLine;
			this.beginColumn = beginColumn;
			this.endLine = endLine;
			this.endColumn = endColumn;
		}
		public virtual NodeToken getSpecialAt(int i)
		{
			// With no specials ever added this throws NoSuchElementException for every i;
			// otherwise an index past the end fails inside the vector.
			if (specialTokens == null)
				throw new java.util.NoSuchElementException("No specials in token");
			return (NodeToken) ((NodeToken) specialTokens.elementAt(i));
		}
		public virtual int numSpecials()
		{
			if (specialTokens == null)
				return 0;
			return specialTokens.size();
		}
		public virtual void addSpecial(NodeToken s)
		{
			if (specialTokens == null)
				specialTokens = new java.util.Vector();
			specialTokens.addElement((object) s);
		}
		public virtual void trimSpecials()
		{
			if (specialTokens == null)
				return;
			// Shrinks the vector's capacity to its current size; the contents stay the same.
			specialTokens.trimToSize();
		}
		public override System.String ToString()
		{
			return tokenImage;
		}
		public virtual System.String withSpecials()
		{
			if (specialTokens == null)
				return tokenImage;
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			java.util.Enumeration e = specialTokens.elements();
			while (e.hasMoreElements())
				sb.append(global::com.ms.vjsharp.lang.ObjectImpl.toString(e.nextElement()));
			sb.append(tokenImage);
			return sb.ToString();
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
	}
}
