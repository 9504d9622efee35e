/*
 * An unchecked Error thrown by Debug.assertTrue, with or without a message.
 */
namespace br.com.prinodor.debug {
	public class DebugError : java.lang.Error {
		public DebugError(System.String msg) : base(msg) {
		}
		public DebugError() {
		}
	}
}
