namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{

	/// <summary> This exception is thrown when parse errors are encountered.
	/// You can explicitly create objects of this exception type by
	/// calling the method generateParseException in the generated
	/// parser.
	/// 
	/// You can modify this class to customize your error reporting
	/// mechanisms so long as you retain the public fields.
	/// </summary>
	public class ParseException:java.lang.Exception
	{
		/// <summary>
		/// True selects the token-based message in getMessage. False selects the plain Throwable
		/// message.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public bool specialConstructor;

		/// <summary> This constructor is used by the method "generateParseException"
		/// in the generated parser.  Calling this constructor generates
		/// a new object of this type with the fields "currentToken",
		/// "expectedTokenSequences", and "tokenImage" set.  The boolean
		/// flag "specialConstructor" is also set to true to indicate that
		/// this constructor was used to create this object.
		/// This constructor calls its super class with the empty string
		/// to force the "toString" method of parent class "Throwable" to
		/// print the error message in the form:
		/// ParseException: <result of getMessage>
		/// </summary>
		public ParseException(Token currentTokenVal, int[][] expectedTokenSequencesVal, System.String[] tokenImageVal):base("")
		{
			// Falls back to "\n" when the line.separator property is not set.
			eol = java.lang.System.getProperty("line.separator", "\n");
			specialConstructor = true;
			currentToken = currentTokenVal;
			expectedTokenSequences = expectedTokenSequencesVal;
			tokenImage = tokenImageVal;
		}
		
		/// <summary> The following constructors are for use by you for whatever
		/// purpose you can think of.  Constructing the exception in this
		/// manner makes the exception behave in the normal way - i.e., as
		/// documented in the class "Throwable".  The fields "errorToken",
		/// "expectedTokenSequences", and "tokenImage" do not contain
		/// relevant information.  The JavaCC generated code does not use
		/// these constructors.
		/// </summary>
		
		public ParseException():base()
		{
			eol = java.lang.System.getProperty("line.separator", "\n");
			specialConstructor = false;
		}
		
		/// <summary>Constructor with message. </summary>
		public ParseException(System.String message):base(message)
		{
			eol = java.lang.System.getProperty("line.separator", "\n");
			specialConstructor = false;
		}
		
		
		/// <summary> This is the last token that has been consumed successfully.  If
		/// this object has been created due to a parse error, the token
		/// followng this token will (therefore) be the first error token.
		/// </summary>
		public Token currentToken;
		
		/// <summary> Each entry in this array is an array of integers.  Each array
		/// of integers represents a sequence of tokens (by their ordinal
		/// values) that is expected at this point of the parse.
		/// </summary>
		public int[][] expectedTokenSequences;
		
		/// <summary> This is a reference to the "tokenImage" array of the generated
		/// parser within which the parse error occurred.  This array is
		/// defined in the generated ...Constants interface.
		/// </summary>
		public System.String[] tokenImage;
		
		/// <summary> The end of line string for this machine.</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public System.String eol;
		
		
		/// <summary> This method has the standard behavior when this object has been
		/// created using the standard constructors.  Otherwise, it uses
		/// "currentToken" and "expectedTokenSequences" to generate a parse
		/// error message and returns it.  If this object has been created
		/// due to a parse error, and you do not catch it (it gets thrown
		/// from the parser), then this method is called during the printing
		/// of the final stack trace, and hence the correct error message
		/// gets displayed.
		/// </summary>
		public override System.String getMessage()
		{
			// The plain constructors leave the token fields null, so the rest of this method must
			// not run for them.
			if (!specialConstructor)
			{
				return base.getMessage();
			}
			System.String expected = "";
			int maxSize = 0;
			int i, j;
			// Builds one line per expected sequence and records the longest one. For sequences
			// {{5},{7,8}}, maxSize is 2, so two input tokens are echoed.
			for (i = 0; i < expectedTokenSequences.Length; i++)
			{
				if (maxSize < expectedTokenSequences[i].Length)
				{
					maxSize = expectedTokenSequences[i].Length;
				}
				for (j = 0; j < expectedTokenSequences[i].Length; j++)
				{
					expected += tokenImage[expectedTokenSequences[i][j]] + " ";
				}
				// A sequence that does not end at kind 0 (end of input) gets "..." because more
				// input could follow it.
				if (expectedTokenSequences[i][expectedTokenSequences[i].Length - 1] != 0)
				{
					expected += "...";
				}
				expected += eol + "    ";
			}
			System.String retval = "Encountered \"";
			// The token after the last consumed one is the first offending token. Echoing stops
			// early once end of input is reached.
			Token tok = currentToken.next;
			for (int k = 0; k < maxSize; k++)
			{
				if (k != 0)
				{
					retval += " ";
				}
				if (tok.kind == 0)
				{
					retval += tokenImage[0];
					break;
				}
				retval += add_escapes(tok.image);
				tok = tok.next;
			}
			// The reported position is that of the first offending token, not the last consumed
			// one.
			retval += "\" at line " + currentToken.next.beginLine + ", column " + currentToken.next.beginColumn;
			retval += "." + eol;
			// The wording changes with the number of alternatives.
			if (expectedTokenSequences.Length == 1)
			{
				retval += "Was expecting:" + eol + "    ";
			}
			else
			{
				retval += "Was expecting one of:" + eol + "    ";
			}
			retval += expected;
			return retval;
		}
		
		/// <summary> Used to convert raw characters to their escaped version
		/// when these raw version cannot be used as part of an ASCII
		/// string literal.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual System.String add_escapes(System.String str)
		{
			java.lang.StringBuffer retval = new java.lang.StringBuffer();
			char ch;
			for (int i = 0; i < str.Length; i++)
			{
				switch (System.Convert.ToInt32(str[i]))
				{
					
					// NUL characters are dropped entirely rather than escaped.
					case 0: 
						continue;
					
					case '\b': 
						retval.append("\\b");
						continue;
					
					case '\t': 
						retval.append("\\t");
						continue;
					
					case '\n': 
						retval.append("\\n");
						continue;
					
					case '\f': 
						retval.append("\\f");
						continue;
					
					case '\r': 
						retval.append("\\r");
						continue;
					
					case '\"': 
						retval.append("\\\"");
						continue;
					
					case '\'': 
						retval.append("\\\'");
						continue;
					
					case '\\': 
						retval.append("\\\\");
						continue;
					
					default: 
						if ((ch = str[i]) < 0x20 || ch > 0x7e)
						{
							System.String s = "0000" + java.lang.Integer.toString(System.Convert.ToInt32(ch), 16);
							retval.append("\\u" + s.Substring(s.Length - 4));
						}
						else
						{
							retval.append(ch);
						}
						continue;
					
				}
			}
			return retval.ToString();
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public override System.Object MemberwiseClone()
		{
			// Same clone order as above: the runtime check runs before the shallow copy.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
