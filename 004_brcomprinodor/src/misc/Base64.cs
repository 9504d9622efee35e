using System;
namespace br.com.prinodor.misc {
	public sealed partial class Base64 {
		private static sbyte[] map;
		private static sbyte[] Base64EncMap;
		private static sbyte[] Base64DecMap;
		private Base64() {
		}
		/**
	* @param str string to encode, may be null
	* @return the base64encoded string, or null if str is null
	*/

		public static string base64Encode(string str) {
			if ((Object)str == null)
				return null;

			sbyte[] src = global::com.ms.vjsharp.lang.StringImpl.getBytes(str);
			sbyte[] result = base64Encode(src);
			return global::com.ms.vjsharp.lang.StringImpl.createString(result);
		}

		public static string base64EncodeStr(sbyte[] encoded) {
			sbyte[] result = base64Encode(encoded);
			return global::com.ms.vjsharp.lang.StringImpl.createString(result);
		}

	/**
	* convert a base64 encoded string into plain string
    * @param  str string to decode, may be null
	* @return decoded string, or null if str is null
	*/

		public static string base64Decode(string str) {
			if ((Object)str == null)
				return null;

			sbyte[] src = global::com.ms.vjsharp.lang.StringImpl.getBytes(str);
			sbyte[] result = base64Decode(src);
			return global::com.ms.vjsharp.lang.StringImpl.createString(result);
		}

		public static void base64Encode(java.io.InputStream @in,  java.io.OutputStream @out)  {
			// Encodes in 49152-byte reads, a multiple of 3, so no chunk but the last needs
			// padding.
			base64Encode(@in, @out, 49152);
		}


		public static void base64Encode(
			 java.io.InputStream @in,
			 java.io.OutputStream @out,
			 int bufferSize)  {
			// Each chunk is encoded on its own, so a size not divisible by 3 would put padding in
			// mid-stream.
			if ((bufferSize % 3) != 0)
				throw new java.lang.IllegalArgumentException("bufferSize must be multiple of 3");

			sbyte[] buff =
				new sbyte[bufferSize];

			int n;

			while((n = @in.read(buff)) >= 0) {
				int m;
				while (n < buff.Length && (m = @in.read(buff, n, buff.Length - n)) > 0)
					n += m;
				// A short final chunk replaces the buffer with a smaller copy.
				if (n<buff.Length) {
					sbyte[] newbuff =
						new sbyte[n];
					java.lang.System.arraycopy(buff, 0, newbuff, 0, n);
					buff = newbuff;
				}
				sbyte[] result = base64Encode(buff);
				@out.write(result);
			}

			// Both streams are closed here, so callers must not use them afterwards.
			@in.close();
			@out.close();
		}

		/**
	* convert a base64 encoded stream into plain stream
   * @param  in not null parameter
   * @param  out not null parameter
	*/

		public static void base64Decode(
			 java.io.InputStream @in,
			 java.io.OutputStream @out)  {
			base64Decode(@in, @out, 65536);
		}


		public static void base64Decode(
			 java.io.InputStream @in,
			 java.io.OutputStream @out,
			 int bufferSize)  {
			// Each chunk is decoded on its own, so chunks must hold whole 4-character groups.
			if ((bufferSize % 4) != 0)
				throw new java.lang.IllegalArgumentException("bufferSize must be multiple of 4");

			sbyte[] buff =
				new sbyte[bufferSize];

			int n;

			while((n = @in.read(buff)) >= 0) {
				int m;
				while (n < buff.Length && (m = @in.read(buff, n, buff.Length - n)) > 0)
					n += m;
				if (n<buff.Length) {
					sbyte[] newbuff =
						new sbyte[n];
					java.lang.System.arraycopy(buff, 0, newbuff, 0, n);
					buff = newbuff;
				}
				sbyte[] result =
					base64Decode(buff);
				@out.write(result);
			}
			@in.close();
			@out.close();
		}


		private static String removeBlank(String block) {
			String retval;

			if (global::com.ms.vjsharp.lang.StringImpl.indexOf(block, " ") == -1)
				retval = block;
			else {
				java.lang.StringBuffer sb =
					new java.lang.StringBuffer();

				int tmpidx;
				int lastidx = 0;

				// Copies each run of text between spaces, so "a b c" becomes "abc".
				for(tmpidx=global::com.ms.vjsharp.lang.StringImpl.indexOf(block, " ");
					tmpidx >= 0;
					lastidx = tmpidx+1,
					tmpidx = global::com.ms.vjsharp.lang.StringImpl.indexOf(block, " ", lastidx)) {
					sb.append(global::com.ms.vjsharp.lang.StringImpl.substring(block, lastidx, tmpidx));
				}

				sb.append(global::com.ms.vjsharp.lang.StringImpl.substring(block, lastidx));

				retval = sb.ToString();
			}

			return retval;
		}
	}
}
