namespace br.com.prinodor.misc {
	public class BitRotation {
		/**
	 * Desloca circularmente 'n' bits de 'input' à esquerda.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  sbyte byteLeftRotation(sbyte input, int n) {
			// n is reduced modulo the width, so rotating by 9 equals rotating by 1.
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 8;
			// The byte cast on the right-hand part gives a zero-filled shift, so no sign bits
			// enter the low end.
			return (sbyte) (((sbyte) (input << n)) | ((byte) (input & 0xff) >> (8 - n)));
		}

		/**
	 * Desloca circularmente 'n' bits de 'input' à direita.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  sbyte byteRightRotation(sbyte input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 8;
            return (sbyte) (((byte) (input & 0xff) >> n)
				| ((sbyte) ((sbyte) (input << (8 - n)))));
        }

		/**
	 * Desloca circularmente 'n' bits de 'input' à esquerda.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  short byteLeftRotation(short input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 16;
			// The 0xffff mask zero-fills the right shift; the left part goes past 16 bits and the
			// short cast cuts it off.
			return (short) ((input << n) | ((input & 0xffff) >> (16 - n)));
		}

		/**
	 * Desloca circularmente 'n' bits de 'input' à direita.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  short byteRightRotation(short input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 16;
			return (short) (((input & 0xffff) >> n) | (input << (16 - n)));
		}

		/**
	 * Desloca circularmente 'n' bits de 'input' à esquerda.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  int byteLeftRotation(int input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			// When n is a multiple of 32 it becomes 0, and C# masks shift counts, so the shift by
			// 32 acts as 0 and the input comes back unchanged.
			n = n % 32;
			return (input << n) | (int) ((uint) input >> (32 - n));
		}

		/**
	 * Desloca circularmente 'n' bits de 'input' à direita.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  int byteRightRotation(int input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 32;
			return (int) ((uint) input >> n) | (input << (32 - n));
		}

		/**
	 * Desloca circularmente 'n' bits de 'input' à esquerda.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  long byteLeftRotation(long input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 64;
			return ((input << n) | (long) ((ulong) input >> (64 - n)));
		}

		/**
	 * Desloca circularmente 'n' bits de 'input' à direita.
	 *
	 * @param input entrada
	 * @param n número de bits
	 */

		public static  long byteRightRotation(long input, int n) {
			if (n < 0)
				throw new java.lang.IllegalArgumentException("number of bits 'n' can´t be negative");

			if (n == 0)
				return input;

			n = n % 64;
			return ((long) ((ulong) input >> n) | (input << (64 - n)));
		}
	}
}
