/*
 * Declares a visitor over the query parser's syntax tree, with one void visit overload per node
 * type. The first five overloads cover generic structural nodes (lists, optional lists, optionals,
 * sequences and tokens). The rest cover query-specific nodes: the whole expression, its parts, key
 * type, id, subject, issuer, algorithm, start and end, date queries, serial, label, index and
 * boolean options. No overload returns a value, so an implementation keeps any result it gathers
 * in its own state.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface Visitor
	{
		/// <summary>
		/// C# picks among these overloads by the argument's compile-time type, so a caller must
		/// hold a node under its concrete type to reach that node's overload.
		/// </summary>
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeList n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeListOptional n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeOptional n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryExpression n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartKeyType n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartId n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartSubject n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIssuer n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartAlg n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartStart n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartEnd n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QuerySerial n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartLabel n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIndex n);
		
		void  visit(br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartBooleanOption n);
	}
}
