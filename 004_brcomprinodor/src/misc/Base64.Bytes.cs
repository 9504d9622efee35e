namespace br.com.prinodor.misc {
	public sealed partial class Base64 {
		/// <summary>The data as Base64 text (RFC 2045 alphabet, '=' padding, no line breaks), one byte per character.</summary>
		public static sbyte[] base64Encode(sbyte[] data) {
			byte[] raw = new byte[data.Length];
			System.Buffer.BlockCopy(data, 0, raw, 0, data.Length);
			string text = System.Convert.ToBase64String(raw);
			sbyte[] result = new sbyte[text.Length];
			for (int i = 0; i < text.Length; i++)
				result[i] = (sbyte) text[i];
			return result;
		}

		/// <summary>
		/// Decodes PEM text ("-----BEGIN ...-----", Base64 lines, "-----END ...-----"): the
		/// delimiter lines are dropped and the rest decoded.
		/// </summary>
		public static sbyte[] base64DecodeWithDelimiters(sbyte[] data) {
			java.lang.StringBuffer sb = new java.lang.StringBuffer(data.Length);
			string[] lines = global::com.ms.vjsharp.lang.StringImpl.createString(data).Split('\n');
			for (int i = 0; i < lines.Length; i++)
				if (!lines[i].Trim().StartsWith("-----"))
					sb.append(lines[i]);
			return base64Decode(global::com.ms.vjsharp.lang.StringImpl.getBytes(sb.ToString()));
		}

		/// <summary>Decodes Base64 text given one byte per character; blanks and line breaks are skipped.</summary>
		public static sbyte[] base64Decode(sbyte[] data) {
			java.lang.StringBuffer sb = new java.lang.StringBuffer(data.Length);
			for (int i = 0; i < data.Length; i++) {
				char c = (char) (data[i] & 0xFF);
				if (c > ' ')
					sb.append(c);
			}
			byte[] raw;
			try {
				raw = System.Convert.FromBase64String(sb.ToString());
			} catch (System.FormatException e) {
				throw new java.lang.IllegalArgumentException("invalid base64 data: " + e.Message);
			}
			sbyte[] result = new sbyte[raw.Length];
			System.Buffer.BlockCopy(raw, 0, result, 0, raw.Length);
			return result;
		}
	}
}
