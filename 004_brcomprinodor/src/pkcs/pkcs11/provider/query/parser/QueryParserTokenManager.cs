using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
	/// <summary>
	/// Splits a query such as <c>type:private, label:"my key", start:from:20240101</c> into the
	/// tokens of QueryParserConstants. Keywords are matched without regard to case ("alg" and
	/// "algorithm" are both ALG); any other word is a BOOLEAN_OPTION name, except true and false.
	/// A colon followed by eight digits right after from/is/until is one DATE token. Blanks
	/// separate tokens.
	/// </summary>
	public class QueryParserTokenManager : QueryParserConstants
	{
		private static readonly System.String[] keywords = new System.String[] { "TYPE", "ID", "PRIVATE", "PUBLIC", "SECRET", "CERTIFICATE", "SUBJECT", "ISSUER", "ALGORITHM", "START", "END", "LABEL", "FROM", "IS", "UNTIL", "SERIAL", "INDEX", "ALG" };
		private static readonly int[] keywordKinds = new int[] { TYPE, ID, PRIVATE, PUBLIC, SECRET, CERTIFICATE, SBJ, ISSUER, ALG, START, END, LABEL, FROM, IS, UNTIL, SERIAL, INDEX, ALG };

		protected SimpleCharStream input_stream;
		private int lastKind = -1;

		public QueryParserTokenManager(SimpleCharStream stream)
		{
			ReInit(stream);
		}

		public virtual void ReInit(SimpleCharStream stream)
		{
			this.input_stream = stream;
			this.lastKind = -1;
		}

		public virtual Token getNextToken()
		{
			while (!input_stream.atEnd() && System.Char.IsWhiteSpace((char) input_stream.peek(0)))
				input_stream.readChar();
			if (input_stream.atEnd())
				return makeToken(EOF, "");
			char c = input_stream.BeginToken();
			int kind;
			if (c == ',')
				kind = COMMA;
			else if (c == ':')
				kind = (lastKind == FROM || lastKind == IS || lastKind == UNTIL) && readDigits(8) ? DATE : COLLON;
			else if (c == '"')
				kind = readUntil('"', STRING_LITERAL);
			else if (c == '[')
				kind = readUntil(']', BYTE_ARRAY_LITERAL);
			else if (System.Char.IsDigit(c))
			{
				if (c == '0' && (input_stream.peek(0) == 'x' || input_stream.peek(0) == 'X'))
					input_stream.readChar();
				while (isHexDigit(input_stream.peek(0)))
					input_stream.readChar();
				kind = INTEGER_LITERAL;
			}
			else if (System.Char.IsLetter(c) || c == '_')
			{
				while (input_stream.peek(0) != -1 && (System.Char.IsLetterOrDigit((char) input_stream.peek(0)) || input_stream.peek(0) == '_'))
					input_stream.readChar();
				kind = wordKind(input_stream.GetImage().ToUpper());
			}
			else
			{
				throw new TokenMgrError(false, DEFAULT, input_stream.getBeginLine(), input_stream.getBeginColumn(), "", c, TokenMgrError.LEXICAL_ERROR);
			}
			return makeToken(kind, input_stream.GetImage());
		}

		private Token makeToken(int kind, System.String image)
		{
			Token t = Token.newToken(kind);
			t.kind = kind;
			t.image = image;
			if (kind != EOF)
			{
				t.beginLine = input_stream.getBeginLine();
				t.beginColumn = input_stream.getBeginColumn();
				t.endLine = input_stream.getEndLine();
				t.endColumn = input_stream.getEndColumn();
			}
			lastKind = kind;
			return t;
		}

		private static int wordKind(System.String word)
		{
			for (int i = 0; i < keywords.Length; i++)
			{
				if (keywords[i].Equals(word))
					return keywordKinds[i];
			}
			if (word.Equals("TRUE") || word.Equals("FALSE"))
				return BOOLEAN_LITERAL;
			return BOOLEAN_OPTION;
		}

		private static bool isHexDigit(int c)
		{
			return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
		}

		/// <summary>
		/// Reads count digits when they follow; otherwise reads nothing.
		/// </summary>
		private bool readDigits(int count)
		{
			for (int i = 0; i < count; i++)
			{
				if (input_stream.peek(i) < '0' || input_stream.peek(i) > '9')
					return false;
			}
			for (int i = 0; i < count; i++)
				input_stream.readChar();
			return true;
		}

		/// <summary>
		/// Reads up to the closing character; a backslash takes the next character as it is.
		/// </summary>
		private int readUntil(char close, int kind)
		{
			while (!input_stream.atEnd())
			{
				char c = input_stream.readChar();
				if (c == close)
					return kind;
				if (c == '\\' && !input_stream.atEnd())
					input_stream.readChar();
			}
			throw new TokenMgrError(true, DEFAULT, input_stream.getBeginLine(), input_stream.getBeginColumn(), input_stream.GetImage(), ' ', TokenMgrError.LEXICAL_ERROR);
		}
	} //class QueryParserTokenManager
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
