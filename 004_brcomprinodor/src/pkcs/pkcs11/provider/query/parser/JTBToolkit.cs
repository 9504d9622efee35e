using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
	/// <summary>
	/// Turns the parser's tokens into syntax tree leaves.
	/// </summary>
	public class JTBToolkit
	{
		/// <summary>
		/// A NodeToken with the token's image, kind and position.
		/// </summary>
		public static syntaxtree.NodeToken makeNodeToken(Token t)
		{
			return new syntaxtree.NodeToken(t.image, t.kind, t.beginLine, t.beginColumn, t.endLine, t.endColumn);
		}
	} //class JTBToolkit
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
