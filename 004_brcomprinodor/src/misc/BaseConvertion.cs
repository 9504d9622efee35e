using System;
namespace br.com.prinodor.misc {
	public class BaseConvertion {
		/**
	 * Converte um número inteiro positivo para uma string hexadecimal de
	 * nd dígitos
	 * @param num inteiro a ser convertido
	 * @param nd número de dígitos (0..8)
	 * @return string hexadecimal
	 */

		public static  String toHex(int num, int nd) {
			// Integer.toHexString gives unsigned lowercase digits without leading zeros, so
			// toHex(10, 4) returns "000a".
			java.lang.StringBuffer buf =
				new java.lang.StringBuffer(java.lang.Integer.toHexString(num));

			// Pads only; a value with more digits than nd is never cut, so toHex(0x12345, 2)
			// returns "12345".
			for(int i=buf.length();i<nd;i++)
				buf.insert(0, '0');

			return buf.ToString();
		}

		/**
	 * Converte um vetor de bytes em uma string hexadecimal
     * @param v vetor a ser convertido
	 * @return string hexadecimal
	 */

		public static  String toHex(sbyte[] v) {
			java.lang.StringBuffer buf =
				new java.lang.StringBuffer(v.Length * 2);

			for(int i=0;i<v.Length;i++)
				buf.append(toHex(v[i] & 0xff, 2));

			return buf.ToString();
		}

		/**
	 * Converte um vetor de shorts em uma string hexadecimal
     * @param b vetor a ser convertido
	 * @return string hexadecimal
	 */

		public static  String toHex(short[] b) {
			java.lang.StringBuffer buf =
				new java.lang.StringBuffer(b.Length * 4);

			for(int i=0;i<b.Length;i++)
				buf.append(toHex(b[i] & 0xffff, 4));

			return buf.ToString();
		}

		/**
	 * Converte um vetor de ints em uma string hexadecimal
     * @param b vetor a ser convertido
	 * @return string hexadecimal
	 */

		public static  String toHex(int[] b) {
			java.lang.StringBuffer buf =
				new java.lang.StringBuffer(b.Length * 8);

			for(int i=0;i<b.Length;i++)
				buf.append(toHex(b[i], 8));

			return buf.ToString();
		}

		/**
	 * converte um byte para uma string hexadecimal
     * @param b byte a ser convertido
	 * @return string hexadecimal
	 */

		public static string byteToHexString(sbyte b) {
			return toHex(b & 0xff, 2);
		}

		/**
	 * converte um vetor de bytes para uma string hexadecimal que representa um numero
	 * grande, isto é, obrigatoriamente começa com 0x
     * @param b vetor a ser convertido
	 * @return string hexadecimal
	 */

		public static  String toHexNumber(sbyte[] b) {
			java.lang.StringBuffer buf =
				new java.lang.StringBuffer(b.Length * 2 + 2);

			buf.append("0x");

			for(int i=0;i<b.Length;i++)
				buf.append(toHex(b[i] & 0xff, 2));

			return buf.ToString();
		}

		/**
	 * converte uma string hexadecimal que representa um vetor de bytes para
	 * o vetor
	 * @param hexNum string hexadecimal
	 *  may be begin with "0x", not must.
	 * @return vetor de bytes, ou null se a string for vazia ou tiver caracteres inválidos
	 */

		public static  sbyte[] fromHex(String hexNum) 
		{
			String hexData =
				global::com.ms.vjsharp.lang.StringImpl.trim(hexNum);


			java.lang.StringBuffer sb =
				new java.lang.StringBuffer(global::com.ms.vjsharp.lang.StringImpl.trim(hexData));

			int offset = 0;

			// A leading "0x" or "0X" is skipped, so "0x0a1b" gives two bytes.
			if (global::com.ms.vjsharp.lang.StringImpl.startsWith(hexData, "0x")
				|| global::com.ms.vjsharp.lang.StringImpl.startsWith(hexData, "0X"))
				offset = 2;

			// An odd trailing digit is dropped, so "abc" gives one byte; an empty or prefix-only
			// string gives null.
			int len = (global::com.ms.vjsharp.lang.StringImpl.length(hexData) - offset) / 2;

			if (len <= 0)
					return null;

			sbyte[] retval = new sbyte[len];

			for(int i=0;i<len;i++) {
				int tmp = getByte(sb.charAt(offset), sb.charAt(offset+1));

				// Any character that is not a hex digit makes the whole result null.
				if (tmp < 0)
					return null;

				retval[i] = (sbyte) tmp;
				offset += 2;
			}

			return retval;
		}

		private static  int getByte(char char1, char char2) {
			int tmp1 = getByteFromHexChar(char1);
			int tmp2 = getByteFromHexChar(char2);

			if ((tmp1 >= 0)&&(tmp2 >= 0)) {
				return (tmp1 * 16) + tmp2;
			} else
				return -1;
		}

		private static  int getByteFromHexChar(char char1) {
			if (char1 == '0')
				return 0;
			else if (char1 == '1')
				return 1;
			else if (char1 == '2')
				return 2;
			else if (char1 == '3')
				return 3;
			else if (char1 == '4')
				return 4;
			else if (char1 == '5')
				return 5;
			else if (char1 == '6')
				return 6;
			else if (char1 == '7')
				return 7;
			else if (char1 == '8')
				return 8;
			else if (char1 == '9')
				return 9;
			else if (char1 == 'A' || char1 == 'a')
				return 10;
			else if (char1 == 'B' || char1 == 'b')
				return 11;
			else if (char1 == 'C' || char1 == 'c')
				return 12;
			else if (char1 == 'D' || char1 == 'd')
				return 13;
			else if (char1 == 'E' || char1 == 'e')
				return 14;
			else if (char1 == 'F' || char1 == 'f')
				return 15;
			else
				return -1;
		}
	}
}
