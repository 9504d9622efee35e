/*
 * Turns a query string into a constraint chain in two stages. First the grammar parser builds a
 * syntax tree from the text. Then a QueryVisitor walks the tree and collects constraints into the
 * chain it returns. Errors from either stage are wrapped in QueryConstraintChainParserException,
 * with the original exception attached.
 */
using br.com.prinodor.pkcs.pkcs11.provider.query.parser;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree;
using br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public class QueryConstraintChainParser
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(QueryConstraintChainParser));

		/// <summary>
		/// Synchronized on a static method, so parses from all instances run one at a time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private static br.com.prinodor.pkcs.pkcs11.provider.query.QueryConstraintChain doParse
			(string query)
		{
			br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser parser = new br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser
				(new java.io.StringReader(query));
			br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryExpression expression;
			try
			{
				// Parse time is measured and logged at debug level. The call is not guarded, so
				// the message string is built even when debug output is off.
				long time = java.lang.System.currentTimeMillis();
				expression = parser.QueryExpression();
				time = java.lang.System.currentTimeMillis() - time;
				cat.debug("expression parsed in " + time + " ms");
			}
			catch (br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException pe)
			{
				throw new br.com.prinodor.pkcs.pkcs11.provider.query.QueryConstraintChainParserException
					("Exception ocurred during query parsing:" + pe.getMessage(), pe);
			}
			br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor.QueryVisitor visitor = new 
				br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor.QueryVisitor();
			try
			{
				expression.accept(visitor);
			}
			catch (br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParseException
				 pe)
			{
				throw new br.com.prinodor.pkcs.pkcs11.provider.query.QueryConstraintChainParserException
					("Exception ocurred during query parsing:" + pe.getMessage(), pe);
			}
			return visitor.getChain();
		}

		public virtual br.com.prinodor.pkcs.pkcs11.provider.query.QueryConstraintChain parse
			(string query)
		{
			return doParse(query);
		}
	}
}
