namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
	/// <summary>Describes the input token stream.</summary>
	public class Token
	{
		/// <summary>The kind of this token.</summary>
		public int kind;

		/// <summary>Line number of the first character of this token.</summary>
		public int beginLine;

		/// <summary>Column number of the first character of this token.</summary>
		public int beginColumn;

		/// <summary>Line number of the last character of this token.</summary>
		public int endLine;

		/// <summary>Column number of the last character of this token.</summary>
		public int endColumn;

		/// <summary>The string image of the token.</summary>
		public string image;

		/// <summary>The next regular token from the input stream.</summary>
		public Token next;

		/// <summary>The special token preceding this one.</summary>
		public Token specialToken;

		/// <summary>
		/// A token starts with kind 0, null image and no links; the lexer fills the fields after
		/// construction.
		/// </summary>
		public Token()
		{
		}

		/// <summary>Returns the image.</summary>
		public sealed override string ToString()
		{
			return image;
		}

		/// <summary>Returns a new Token object; the kind is not used.</summary>
		public static Token newToken(int ofKind)
		{
			// Every kind gets the plain Token class, so a caller can't rely on a subtype per kind.
			return new Token();
		}
	}
}
