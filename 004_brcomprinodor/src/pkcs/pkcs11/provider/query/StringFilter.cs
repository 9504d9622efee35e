/*
 * Escapes and unescapes text inside quoted query expressions. filterOut writes newline, carriage
 * return, tab and double quote as a backslash followed by n, r, t or the quote. filterIn turns a
 * backslash and the next character into that character, mapping n, r and t back to their control
 * characters.
 */
using System;
using System.Text;
namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	/// <seealso cref="QueryConstraint.getExpression">
	/// </seealso>
	public class StringFilter
	{
		private static char getSpecialChar(/*final*/ char c)
		{
			switch (c)
			{
				
				case 'n':  return '\n';
				
				case 'r':  return '\r';
				
				case 't':  return '\t';
			}
			// Any other escaped character, such as a quote or a backslash, stands for itself.
			return c;
		}
		
		private static bool isSpecial(/*final*/ char c)
		{
			switch (c)
			{
				
				case '\n':
				
				case '\r':
				
				case '\t':
				
				case '"':  return true;
			}
			return false;
		}
		
		private static char getSpecialEscape(/*final*/ char c)
		{
			switch (c)
			{
				
				case '\n':  return 'n';
				
				case '\r':  return 'r';
				
				case '\t':  return 't';
				
				case '"':  return '"';
			}
			return c;
		}

		public static String filterIn(String s)
		{
			if (s == null)
				return null;
			
			var buff = new StringBuilder(s.Length);
			for (var i = 0; i < s.Length; i++)
			{
				/*final*/ char c = s[i];
				// A backslash in last position has nothing after it and is copied unchanged.
				if (c == '\\' && i < s.Length - 1)
				{
					buff.Append(getSpecialChar(s[i + 1]));
					// Skips the escaped character, which has already been appended.
					i++;
					
				}
				else
				{
					buff.Append(c);
				}
			}
			
			return buff.ToString();
		}

		public static String filterOut(String s)
		{
			if (s == null)
				return null;
			
			StringBuilder buff = new StringBuilder(s.Length * 2);
			for (int i = 0; i < s.Length; i++)
			{
				/*final*/ char c = s[i];
				if (isSpecial(c))
				{
					buff.Append('\\');
					buff.Append(getSpecialEscape(c));
				}
				else
				{
					buff.Append(c);
				}
			}
			
			return buff.ToString();
		}
	}
}
