using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using com.ms.vjsharp.lang;


namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
	/// <summary>Token Manager Error.</summary>
	public class TokenMgrError : java.lang.Error
	{
        /// <summary>
        /// Adds nothing to the base message; the detail text is fixed when the constructor runs.
        /// </summary>
        public override string getMessage()
        {
            return base.getMessage();
        }

		/// <summary>Lexical error occurred.</summary>
		public const int LEXICAL_ERROR = 0;

		/// <summary>An attempt was made to create a second instance of a static token manager.</summary>
		public const int STATIC_LEXER_ERROR = 1;

		/// <summary>Tried to change to an invalid lexical state.</summary>
		public const int INVALID_LEXICAL_STATE = 2;

		/// <summary>Detected (and bailed out of) an infinite loop in the token manager.</summary>
		public const int LOOP_DETECTED = 3;

		/// <summary>Indicates the reason why the exception is thrown. It will have one of the above 4 values.</summary>
		internal int errorCode;

		/// <summary>Returns a detail message for the Error when it is thrown by the token manager to indicate a lexical error.
		/// 	</summary>
		/// <remarks>
		/// Returns a detail message for the Error when it is thrown by the
		/// token manager to indicate a lexical error.
		/// Parameters :
		/// EOFSeen     : indicates if EOF caused the lexical error
		/// curLexState : lexical state in which this error occurred
		/// errorLine   : line number when the error occurred
		/// errorColumn : column number when the error occurred
		/// errorAfter  : prefix that was seen before this error occurred
		/// curchar     : the offending character
		/// Note: You can customize the lexical error message by modifying this method.
		/// </remarks>
		/// <param name="EOFSeen">indicates if EOF caused the lexical error</param>
		/// <param name="lexState">lexical state in which this error occurred</param>
		/// <param name="errorLine">line number when the error occurred</param>
		/// <param name="errorColumn">column number when the error occurred</param>
		/// <param name="errorAfter">prefix that was seen before this error occurred</param>
		/// <param name="curChar">the offending character</param>
		/// <returns>a detail message for the Error when it is thrown by the token manager.
		/// 	</returns>
		private static string LexicalError(bool EOFSeen, int lexState, int errorLine, int errorColumn, 
			string errorAfter, char curChar)
		{
			// With EOFSeen the offending character is left out, since no real character was read.
			return "Lexical error at line " + errorLine + ", column " + errorColumn + ".  Encountered: "
				 + (EOFSeen ? "<EOF> " : ("\"" + addEscapes(StringImpl.valueOf(curChar)) + "\"" + " ("
				 + (int)curChar + "), ")) + "after : \"" + addEscapes(errorAfter) + "\"";
		}

		/// <summary>Constructors of various flavors follow.</summary>
		public TokenMgrError()
		{
		}

		/// <summary>Constructors of various flavors follow.</summary>
		public TokenMgrError(string message, int reason) : base(message)
		{
			errorCode = reason;
		}

		/// <summary>Constructors of various flavors follow.</summary>
		public TokenMgrError(bool EOFSeen, int lexState, int errorLine, int errorColumn
			, string errorAfter, char curChar, int reason) : this(LexicalError(EOFSeen, lexState
			, errorLine, errorColumn, errorAfter, curChar), reason)
		{
		}

		/// <summary>Replaces unprintable characters by their escaped (or unicode escaped) equivalents in the given string
		/// 	</summary>
		public static string addEscapes(string str)
		{
			StringBuffer retval = new StringBuffer();
			char ch;
			for (int i = 0; i < StringImpl.length(str); i++)
			{
				switch (StringImpl.charAt(str, i))
				{
					// NUL characters are dropped from the output rather than escaped.
					case '\x0000':
					{
						continue;
					}

					case '\b':
					{
						retval.append("\\b");
						continue;
					}

					case '\t':
					{
						retval.append("\\t");
						continue;
					}

					case '\n':
					{
						retval.append("\\n");
						continue;
					}

					case '\f':
					{
						retval.append("\\f");
						continue;
					}

					case '\r':
					{
						retval.append("\\r");
						continue;
					}

					case '\"':
					{
						retval.append("\\\"");
						continue;
					}

					case '\'':
					{
						retval.append("\\\'");
						continue;
					}

					case '\\':
					{
						retval.append("\\\\");
						continue;
					}

					default:
					{
						if ((ch = StringImpl.charAt(str, i)) < 0x20 || ch > 0x7e)
						{
							string s = "0000" + Integer.toString(ch, 0x10);
							retval.append(("\\u" + StringImpl.substring(s, StringImpl.length(s) - 4, StringImpl.length
								(s))));
						}
						else
						{
							retval.append(ch);
						}

						continue;
					}
				}
			}

			return retval.ToString();
		}
	}
}
