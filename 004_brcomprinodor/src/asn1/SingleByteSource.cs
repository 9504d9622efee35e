/*
 * A byte source holding one byte. Each getReadStream call returns a fresh stream with its own
 * position, starting before the byte. Once the byte is consumed, reads report end of data with -1,
 * skips move nothing and readByteSource returns null.
 */
using java.lang;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class SingleByteSource : br.com.prinodor.asn1.ByteSource {
		private readonly int b;
		
		public SingleByteSource(sbyte b) {
			License.checkJ128ASN1License();
			// Masking widens a negative sbyte such as -1 to 255, so readByte can return -1 for end
			// of data without clashing with a stored 0xFF.
			this.b = b & 0x00ff;
		}
		
		public virtual int getSize() {
			return 1;
		}
		
		/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
		/// </exception>
		public virtual ByteSourceStream getReadStream() {
			return new SingleByteSourceStream(this);
		}
		
		public virtual void toString(StringBuffer sb, string tab) {
			sb.append("\n" + tab + "[SingleByteSource\n");
			sb.append(tab + "\tidentity:" + Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
			sb.append(tab + "\tb:" + Integer.toHexString(b & 0x00ff) + "\n");
			sb.append(tab + "]");
		}
		
		public override string ToString() {
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		private class SingleByteSourceStream : br.com.prinodor.asn1.ByteSourceStream {
			/// <summary>
			/// 0 before the byte is consumed and 1 after; every read method tests pos &lt; 1.
			/// </summary>
			private int pos;
			private readonly SingleByteSource source;
			
			public SingleByteSourceStream(SingleByteSource source) {
				this.source = source;
				this.pos = 0;
			}
			
			public virtual int readByte() {
				if (pos < 1) {
					pos++;
					return source.b;
				} else {
					return -1;
				}
			}
			
			public virtual int skip(int num) {
				// Skips at most the one remaining byte. A zero or negative count, or an already
				// consumed byte, skips nothing and returns 0.
				if (num > 0 && pos < 1) {
					pos = 1;
					return 1;
				} else {
					return 0;
				}
			}
			
			public virtual int available() {
				return 1 - pos;
			}
			
			public virtual int readBytes(sbyte[] target) {
				return readBytes(target, 0, target.Length);
			}
			
			public virtual int readBytes(sbyte[] target, int start, int len) {
				// Returns 1 when the byte is copied and -1 once it was consumed. It returns 0 when
				// len is zero or less before consumption, so callers can tell an empty request
				// from end of data.
				if (pos < 1 && len > 0) {
					// The cast restores the signed value, e.g. stored 255 goes back as -1.
					target[start] = (sbyte)source.b;
					pos++;
					return 1;
				} else if (pos >= 1) {
					return -1;
				}
				
				return 0;
			}
			
			public virtual br.com.prinodor.asn1.ByteSource readByteSource(int len) {
				// A zero length returns the shared empty source without consuming the byte. Any
				// other length, even a negative or larger one, returns the whole one-byte source.
				if (len == 0) {
					return br.com.prinodor.asn1.EmptyByteSource.getInstance();
				} else if (pos < 1) {
					pos++;
					return source;
				} else {
					return null;
				}
			}
			
			public virtual void toString(StringBuffer sb, string tab) {
				sb.append("\n" + tab + "[SingleByteSourceStream\n");
				sb.append(tab + "\tidentity:" + Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
				sb.append(tab + "\tpos:" + pos + " b:" + Integer.toHexString(source.b & 0x00ff) + "\n");
				sb.append(tab + "]");
			}
			
			public override string ToString() {
				StringBuffer sb = new StringBuffer();
				toString(sb, "");
				return sb.ToString();
			}
		}
	}
}
