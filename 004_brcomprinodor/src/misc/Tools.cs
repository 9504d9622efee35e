/*
 * Static helpers that turn byte arrays and integers into zero-padded lowercase hex, print a
 * hex-and-ASCII dump to standard output, and indent multi-line text. The StringBuffer overloads
 * append to a caller's buffer, and the String-returning overloads build a new buffer and delegate
 * to them. All hex output goes through toHex(int, int).
 */
using System;
using java.lang;
using java.io;
using java.awt;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.misc {
	public partial class Tools
	{
		/// <summary>
		/// Pads on the left to nd digits but never truncates: toHex(10, 4) gives "000a", and
		/// toHex(0x12345, 2) gives "12345".
		/// </summary>
		public static System.String toHex(int num, int nd)
		{
			StringBuffer sb = new StringBuffer(Integer.toHexString(num));
			for (int i = sb.length(); i < nd; i++)
				sb.insert(0, '0');
			return sb.ToString();
		}
		
		public static System.String toHexLine(sbyte[] v)
		{
			if (v == null)
				return "null";

			StringBuffer res = new StringBuffer(v.Length * 2);
			// Masking with 0xFF turns a signed byte into 0..255, so -1 prints as "ff" rather than
			// as eight hex digits.
			for (int i = 0; i < v.Length; i++)
				res.append(toHex(v[i] & 0xFF, 2));

			return res.ToString();
		}
		
		public static void  toHexLine(StringBuffer sb, sbyte[] v)
		{
			if (v == null)
				sb.append("null");
			else
			{
				sb.ensureCapacity(sb.length()+v.Length*2);
				for (int i = 0; i < v.Length; i++)
					sb.append(toHex(v[i] & 0xFF, 2));
			}
		}
		
		public static void  toHex(StringBuffer sb, System.String tab, sbyte[] b)
		{
			if (b == null)
				sb.append("(null)");
			else
				toHex(sb, tab, b, 0, b.Length);
		}
		
		/// <summary>
		/// Hex pairs separated by spaces, 16 bytes to a line; each new line starts with tab.
		/// </summary>
		public static void  toHex(StringBuffer sb, System.String tab, sbyte[] b, int offset, int len)
		{
			// For 20 bytes this writes 16 space-separated pairs, then a newline plus tab, then the
			// remaining 4 pairs; nothing is written before the first pair or after the last.
			for (int i = 0; i < len; i++)
			{
				if (i > 0 && i % 16 == 0)
					sb.append("\n" + tab);
				else if (i > 0)
					sb.append(' ');
				sb.append(toHex(b[offset + i] & 0xFF, 2));
			}
		}
		
		
		public static System.String toHex(sbyte[] b, int offset, int len)
		{
			StringBuffer sb = new StringBuffer();
			toHex(sb, "", b, offset, len);
			return sb.ToString();
		}
		
		
		public static System.String toHex(sbyte[] b)
		{
			StringBuffer sb = new StringBuffer();
			toHex(sb, "", b);
			return sb.ToString();
		}
		
		public static void  dump(sbyte[] b)
		{
			java.lang.System.@out.println("Dumping array size: " + b.Length + "(0x" + toHex(b.Length, 4) + ")");
			for (int i = 0; i < b.Length; i += 16)
			{
				int len;
				// Full rows take 16 bytes and the last row takes the remainder: for 20 bytes, rows
				// start at offsets 0000 and 0010, and the second row holds 4 bytes.
				if (i < b.Length - 16)
					len = 16;
				else
					len = b.Length - i;
				
				java.lang.System.@out.print(toHex(i, 4) + ":");
				for (int j = 0; j < len; j++)
					java.lang.System.@out.print(' ' + toHex(b[i+j] & 0xFF, 2));
				
				// Each missing byte is padded with three spaces so the ASCII column lines up with
				// full rows.
				for (int j = len; j < 16; j++)
					java.lang.System.@out.print("   ");
				
				java.lang.System.@out.print(' ');
				for (int j = 0; j < len; j++)
				{
					char c = (char) (b[i+j] & 0xFF);
					// Only printable ASCII from space to tilde is shown; every other byte appears
					// as a dot.
					if (c >= ' ' && c < 0x7f)
						java.lang.System.@out.print(c);
					else
						java.lang.System.@out.print('.');
				}
				java.lang.System.@out.println();
			}
		}
		
		public static System.String indent(System.String str, System.String tab)
		{
			StringBuffer sb = new StringBuffer();
			indent(str, sb, tab);
			return sb.ToString();
		}
		
		public static void  indent(System.Object o, StringBuffer sb, System.String tab)
		{
			if (o == null)
				sb.append("null");
			else
			{
				System.String str = o.ToString();
				// flag stays true until a line break is seen. A \r\n or \n\r pair counts as one
				// break, is copied as it is, and is followed by tab.
				bool flag = true;
				
				int sbBase = sb.length();
				sb.ensureCapacity(sb.length() + str.Length * 4);
				for (int i = 0; i < str.Length; i++)
				{
					char c = str[i];
					if (c == '\n')
					{
						if (i < str.Length - 1 && str[i + 1] == '\r')
						{
							sb.append("\n\r");
							i++;
						}
						else
							sb.append("\n");
						
						sb.append(tab);
						flag = false;
					}
					else if (c == '\r')
					{
						if (i < str.Length - 1 && str[i + 1] == '\n')
						{
							sb.append("\r\n");
							i++;
						}
						else
							sb.append("\r");
						
						sb.append(tab);
						flag = false;
					}
					else
						sb.append(c);
				}
				
				// Multi-line text is moved onto its own indented line by inserting a newline and
				// tab where this call began appending: "a\nb" with tab "  " gives "\n  a\n  b".
				// Single-line text is appended unchanged.
				if (!flag)
					sb.insert(sbBase, "\n" + tab);
			}
		}
		
		[JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
