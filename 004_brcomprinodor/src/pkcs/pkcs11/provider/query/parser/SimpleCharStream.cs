using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
{
	/// <summary>
	/// The query text for the token manager: characters with their line and column, and the
	/// image of the token being read. The whole reader is read at the first call.
	/// </summary>
	public class SimpleCharStream
	{
		private java.io.Reader reader;
		private System.Text.StringBuilder text;
		private int pos;
		private int tokenBegin;
		private int line;
		private int column;
		private int[] lines;
		private int[] columns;

		public SimpleCharStream(java.io.Reader dstream, int startline, int startcolumn)
		{
			ReInit(dstream, startline, startcolumn);
		}

		public SimpleCharStream(java.io.InputStream dstream, int startline, int startcolumn)
			: this(new java.io.InputStreamReader(dstream), startline, startcolumn)
		{
		}

		public virtual void ReInit(java.io.Reader dstream, int startline, int startcolumn)
		{
			this.reader = dstream;
			this.text = null;
			this.pos = 0;
			this.tokenBegin = 0;
			this.line = startline;
			this.column = startcolumn;
		}

		public virtual void ReInit(java.io.InputStream dstream, int startline, int startcolumn)
		{
			ReInit(new java.io.InputStreamReader(dstream), startline, startcolumn);
		}

		private void fill()
		{
			if (text != null)
				return;
			text = new System.Text.StringBuilder();
			int c;
			while ((c = reader.read()) != -1)
				text.Append((char) c);
			lines = new int[text.Length + 1];
			columns = new int[text.Length + 1];
			for (int i = 0; i <= text.Length; i++)
			{
				lines[i] = line;
				columns[i] = column;
				if (i < text.Length && text[i] == '\n')
				{
					line++;
					column = 1;
				}
				else
				{
					column++;
				}
			}
		}

		/// <summary>
		/// True when every character has been read.
		/// </summary>
		public virtual bool atEnd()
		{
			fill();
			return pos >= text.Length;
		}

		/// <summary>
		/// The next character, or -1 at the end, without reading it.
		/// </summary>
		public virtual int peek(int ahead)
		{
			fill();
			return pos + ahead < text.Length ? text[pos + ahead] : -1;
		}

		public virtual char readChar()
		{
			fill();
			if (pos >= text.Length)
				throw new java.io.IOException("end of query");
			return text[pos++];
		}

		/// <summary>
		/// Marks the start of a token and reads its first character.
		/// </summary>
		public virtual char BeginToken()
		{
			fill();
			tokenBegin = pos;
			return readChar();
		}

		public virtual void backup(int amount)
		{
			pos -= amount;
		}

		public virtual System.String GetImage()
		{
			return text.ToString(tokenBegin, pos - tokenBegin);
		}

		public virtual int getBeginLine()
		{
			return lines[tokenBegin];
		}

		public virtual int getBeginColumn()
		{
			return columns[tokenBegin];
		}

		public virtual int getEndLine()
		{
			return lines[java.lang.Math.max(pos - 1, 0)];
		}

		public virtual int getEndColumn()
		{
			return columns[java.lang.Math.max(pos - 1, 0)];
		}
	} //class SimpleCharStream
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser
