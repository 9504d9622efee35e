/*
 * Holds the token kind numbers for the query grammar's lexer and parser, along with the printable
 * image of each kind. Each constant is an index into tokenImage, so tokenImage[kind] gives the
 * text shown for a token in messages; for example, COMMA is 4 and tokenImage[4] is <COMMA>.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
	/// <summary>Token literal values and constants. </summary>
	[JavaInterface()]
	public class QueryParserConstants
	{
		
		/// <summary>End of File. </summary>
		 
		public const int EOF = 0;
		/// <summary>
		/// Kinds 1 and 2, the space and colon literals, have images but no named constants, so the
		/// named numbering resumes at 3.
		/// </summary>
		public const int COLLON = 3;
		public const int COMMA = 4;
		public const int NUMBER = 5;
		public const int STRING_LITERAL = 6;
		public const int INTEGER_LITERAL = 7;
		public const int DECIMAL_LITERAL = 8;
		public const int HEX_DIGIT = 9;
		public const int HEX_LITERAL = 10;
		public const int DATE = 11;
		public const int TWODIGIT = 12;
		public const int FOURDIGIT = 13;
		public const int BOOLEAN_LITERAL = 14;
		public const int BYTE_ARRAY_LITERAL = 15;
		public const int TYPE = 16;
		public const int ID = 17;
		
		
		/// <summary>
		/// Keyword kinds 18 to 32 have quoted images that give their spelling; for example, SBJ
		/// (22) appears as SUBJECT and ALG (24) as ALGORITHM.
		/// </summary>
		public const int PRIVATE = 18;
		public const int PUBLIC = 19;
		public const int SECRET = 20;
		public const int CERTIFICATE = 21;
		public const int SBJ = 22;
		public const int ISSUER = 23;
		public const int ALG = 24;
		public const int START = 25;
		public const int END = 26;
		public const int LABEL = 27;
		public const int FROM = 28;
		public const int IS = 29;
		public const int UNTIL = 30;
		public const int SERIAL = 31;
		public const int INDEX = 32;
		/// <summary>
		/// BOOLEAN_OPTION, at 33, is the last kind, and tokenImage holds 34 strings; any new kind
		/// needs its image inserted at the same index.
		/// </summary>
		public const int BOOLEAN_OPTION = 33;

		/// <summary>Lexical state. </summary>
		public const int DEFAULT = 0;
		
		/// <summary>Literal token values. </summary>
		public static readonly System.String[] tokenImage = new System.String[] { "<EOF>", "\" \"", "\":\"", "<COLLON>", "<COMMA>", "<NUMBER>", "<STRING_LITERAL>", "<INTEGER_LITERAL>", "<DECIMAL_LITERAL>", "<HEX_DIGIT>", "<HEX_LITERAL>", "<DATE>", "<TWODIGIT>", "<FOURDIGIT>", "<BOOLEAN_LITERAL>", "<BYTE_ARRAY_LITERAL>", "<TYPE>", "<ID>", "\"PRIVATE\"", "\"PUBLIC\"", "\"SECRET\"", "\"CERTIFICATE\"", "\"SUBJECT\"", "\"ISSUER\"", "\"ALGORITHM\"", "\"START\"", "\"END\"", "\"LABEL\"", "\"FROM\"", "\"IS\"", "\"UNTIL\"", "\"SERIAL\"", "\"INDEX\"", "<BOOLEAN_OPTION>" };
	} //interface QueryParserConstants
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
