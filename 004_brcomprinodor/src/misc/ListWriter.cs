/*
 * Splits written characters into lines and keeps one StringBuffer per line in the list that
 * getList returns. A newline is never stored; it starts a new, empty buffer. For example, "ab\ncd"
 * yields ["ab", "cd"], and a trailing newline in "ab\n" leaves an empty last entry.
 */
namespace br.com.prinodor.misc {
	public class ListWriter : java.io.Writer {
		private java.util.List list;

		public override void write(char[] c) {
			write(c, 0, c.Length);
		}

		/// <summary>
		/// A one-character string goes through write(char) and a longer one through the char-array
		/// path, and both follow the same newline rule.
		/// </summary>
		public override void write(string s) {
			switch (global::com.ms.vjsharp.lang.StringImpl.length(s)) {
			case 0:
				break;
			case 1:
				write(global::com.ms.vjsharp.lang.StringImpl.charAt(s, 0));
				break;
			default:
				char[] chars = new char[global::com.ms.vjsharp.lang.StringImpl.length(s)];
				global::com.ms.vjsharp.lang.StringImpl.getChars(s, 0, global::com.ms.vjsharp.lang.StringImpl.length(s), chars, 0);
				write(chars);
				break;
			}
		}

		public virtual void write(char c) {
			if (c == '\n')
				list.add(new java.lang.StringBuffer());
			else {
				java.lang.StringBuffer sb;

				if (list.size() == 0) {
					sb = new java.lang.StringBuffer();
					list.add(sb);
				} else
					sb = (java.lang.StringBuffer) list.get(list.size() - 1);

				sb.append(c);
			}
		}

		/// <summary>
		/// cursor counts from start. Each pass appends the run up to the next newline to the last
		/// buffer, creating one if the list is empty. If a newline ended the run, the pass opens a
		/// fresh buffer and moves cursor past the newline.
		/// </summary>
		public override void write(char[] chars, int start, int length) {
			int cursor = 0;

			while(cursor < length) {
				java.lang.StringBuffer sb;

				if (list.size() > 0)
					sb = (java.lang.StringBuffer) list.get(list.size() - 1);
				else {
					sb = new java.lang.StringBuffer();
					list.add(sb);
				}

				int i = cursor;

				for(;i < length;++i)
					if (chars[i + start] == '\n') {
						break;
					}

				sb.append(global::com.ms.vjsharp.lang.StringImpl.createString(chars, cursor + start,
					i - cursor));

				if (i < length)
					list.add(new java.lang.StringBuffer());

				cursor = i + 1;
			}
		}

		public override void flush() {}

		public override void close() {}

		public virtual java.util.List getList() {
			return list;
		}

		public ListWriter() {
			list = new java.util.ArrayList();
		}
	}
}
