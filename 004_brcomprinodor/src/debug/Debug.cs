/*
 * Two kinds of guard. assertTrue throws DebugError, an Error rather than an Exception, and
 * checkParam throws IllegalArgumentException. Each does nothing when its condition holds and
 * passes an optional message through.
 */
using java.lang;
namespace br.com.prinodor.debug {
	public class Debug {
		/// <summary>Whether callers run their checkParam guards.</summary>
		public const bool ENABLE_CHECK_PARAM = true;

		public static void assertTrue(bool value) {
			if (!value) {
				throw new br.com.prinodor.debug.DebugError();
			}
		}
		
		public static void assertTrue(bool value, System.String msg) {
			if (!value) {
				throw new br.com.prinodor.debug.DebugError(msg);
			}
		}
		
		public static void checkParam(bool value, System.String msg) {
			if (!value) {
				throw new IllegalArgumentException(msg);
			}
		}
		
		public static void checkParam(bool value) {
			if (!value) {
				throw new IllegalArgumentException();
			}
		}
	}
}
