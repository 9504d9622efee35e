/*
 * Writes encoded bytes straight to a wrapped output stream, turning each I/O failure into an
 * EncodingException with the original as cause. Byte sources are copied in 64 KiB chunks through
 * their read stream. close also closes the wrapped stream, so the target owns it.
 */
using java.io;
using org.apache.log4j;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class OutputStreamEncodingTarget : br.com.prinodor.asn1.EncodingTarget {
		private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(OutputStreamEncodingTarget));
		
		private readonly OutputStream os;
		
		public OutputStreamEncodingTarget(OutputStream os) {
			License.checkJ128ASN1License();
			this.os = os;
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException">
		/// </exception>
		public virtual void addByte(sbyte b) {
			try {
				// OutputStream.write(int) keeps only the low eight bits, so a negative sbyte such
				// as -1 is written as 0xFF.
				os.write((int)b);
			} catch (java.io.IOException e) {
				throw new EncodingException("Error writing file", e);
			}
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException">
		/// </exception>
		public virtual void addByteArray(sbyte[] b) {
			try {
				os.write(b);
			} catch (java.io.IOException e) {
				throw new EncodingException("Error writing file", e);
			}
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException">
		/// </exception>
		public virtual void addByteArray(sbyte[] b, int start, int len) {
			try {
				os.write(b, start, len);
			} catch (java.io.IOException e) {
				throw new EncodingException("Error writing file", e);
			}
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException">
		/// </exception>
		public virtual void addByteSource(br.com.prinodor.asn1.ByteSource bs) {
			// The guard avoids building the message, which calls the source's ToString, when debug
			// output is off.
			if (cat.isDebugEnabled()) cat.debug("addByteSource. size:" + bs.getSize() + " bs:" + bs);
			try {
				ByteSourceStream bss = bs.getReadStream();
				sbyte[] buffer = new sbyte[65536];
				int r;
				// A negative count marks end of data. A zero count writes nothing and the loop
				// reads again. Only the first r bytes are written, since a read may fill the
				// buffer partly.
				while ((r = bss.readBytes(buffer)) >= 0) {
					if (cat.isDebugEnabled()) cat.debug("addByteSource. stream: " + bss + " r==" + r);
					os.write(buffer, 0, r);
				}
			} catch (java.io.IOException e) {
				throw new EncodingException("Error writing file", e);
			} catch (ByteSourceException e) {
				throw new EncodingException("Error writing file", e);
			}
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException">
		/// </exception>
		public virtual void close() {
			try {
				os.close();
			} catch (java.io.IOException e) {
				throw new EncodingException("Error closing file", e);
			}
		}
	}
}
