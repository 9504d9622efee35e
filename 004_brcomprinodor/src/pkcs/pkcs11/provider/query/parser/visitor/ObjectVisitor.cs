/*
 * Declares one visit overload per syntax-tree node class of the query grammar. Each takes an
 * Object argument and returns an Object, so a visitor can pass context down and hand a computed
 * value back. Node declares accept(ObjectVisitor, Object) with the same argument and return shape,
 * which gives nodes their entry point into these overloads. C# picks the overload from the
 * compile-time type of n, so a node typed only as Node cannot reach these methods directly. Any
 * class implementing this interface must supply every overload.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor
{
	/// <summary> The interface which  a visitor must implement.
	/// The visitor pattern represented here is described in Java Language
	/// Specification 2nd Ed by Gosling, Joy, and Steele section 15.11 p.357
	/// </summary>
	[JavaInterface()]
	public interface ObjectVisitor
	{
		/// <summary>
		/// The first five overloads cover the generic containers and leaf tokens; NodeList,
		/// NodeListOptional and NodeSequence also implement NodeListInterface.
		/// </summary>
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeList n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeListOptional n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeOptional n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken n, System.Object argu);

		/// <summary>
		/// From here on, the overloads cover the grammar's own productions, starting with the whole
		/// QueryExpression.
		/// </summary>
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryExpression n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartKeyType n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartId n, System.Object argu);

		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartSubject n, System.Object argu);

		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIssuer n, System.Object argu);

		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartAlg n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartStart n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartEnd n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QuerySerial n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartLabel n, System.Object argu);
		
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIndex n, System.Object argu);
		
		/// <summary>
		/// Adding a node class means adding an overload here and in every implementing visitor.
		/// </summary>
		System.Object visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartBooleanOption n, System.Object argu);
	} //interface ObjectVisitor
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor
