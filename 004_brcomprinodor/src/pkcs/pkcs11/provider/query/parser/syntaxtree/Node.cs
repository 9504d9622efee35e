using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
	/// <summary> The interface which all syntax tree classes must implement.</summary>
	[JavaInterfaces("1;java/io/Serializable;"), JavaInterface()]
	public interface Node : java.io.Serializable
	{
		/// <summary>
		/// Double dispatch: each node calls the visit overload that matches its own type.
		/// </summary>
		void accept(br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor.Visitor v);
		
		/// <summary>
		/// The argu value is passed down the traversal, and the visitor's result is returned.
		/// </summary>
		System.Object accept(br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor.ObjectVisitor v, System.Object argu);
	} //interface Node
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
