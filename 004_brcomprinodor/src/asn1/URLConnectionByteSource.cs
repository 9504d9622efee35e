/*
 * A byte source read from a URL. The constructor opens a connection only to read the content
 * length, which becomes the fixed size. Each read stream opens its own new connection, reads from
 * byte 0 and caps every read at that size. When the length is unknown, getContentLength gives -1,
 * so the size is -1 and every stream reports end of data at once.
 */
using System;
using java.lang;
using java.io;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class URLConnectionByteSource : br.com.prinodor.asn1.ByteSource {
		/// <summary>
		/// Fixed at construction; streams stop reading once their position reaches it.
		/// </summary>
		private readonly int length;
		private readonly java.net.URL url;
		
		/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
		/// </exception>
		public URLConnectionByteSource(java.net.URL url) {
			License.checkJ128ASN1License();
			this.url = url;
			try {
				java.net.URLConnection uc = url.openConnection();
				length = uc.getContentLength();
			} catch (java.io.IOException e) {
				throw new ByteSourceException("Error while opening connection", e);
			}
		}
		
		public virtual int getSize() {
			return length;
		}
		
		/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
		/// </exception>
		public virtual ByteSourceStream getReadStream() {
			return new URLConnectionByteSourceStream(this);
		}
		
		public virtual void toString(StringBuffer sb, string tab) {
			sb.append("\n" + tab + "[URLConnectionByteSource\n");
			sb.append(tab + "\tidentity:" + Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
			sb.append(tab + "\tlen:" + length + "\n");
			sb.append("\n" + tab + "]");
		}
		
		public override string ToString() {
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		private class URLConnectionByteSourceStream : br.com.prinodor.asn1.ByteSourceStream {
			private int position;
			private java.io.InputStream inputStream;
			private readonly URLConnectionByteSource source;
			
			/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
			/// </exception>
			public URLConnectionByteSourceStream(URLConnectionByteSource source) {
				this.source = source;
				this.position = 0;
				try {
					// Each stream has its own connection, so two streams from one source read
					// independently from the start.
					inputStream = source.url.openConnection().getInputStream();
				} catch (java.io.IOException e) {
					throw new ByteSourceException("Error while opening connection", e);
				}
			}
			
			/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
			/// </exception>
			public virtual int readByte() {
				if (position < source.length) {
					position++;
					try {
						// The mask maps a data byte to 0–255 so it can never equal the -1 end
						// marker.
						return inputStream.read() & 0x00ff;
					} catch (java.io.IOException e) {
						throw new ByteSourceException("Error during read operation", e);
					}
				} else {
					return -1;
				}
			}
			
			/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
			/// </exception>
			public virtual int readBytes(sbyte[] target) {
				return readBytes(target, 0, target.Length);
			}
			
			/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
			/// </exception>
			public virtual int readBytes(sbyte[] target, int tstart, int tlen) {
				if (position < source.length) {
					// Reads no more than remain before length. For example, at position 90 of 100
					// with tlen 64, it asks for 10.
					int len = java.lang.Math.min(tlen, source.length - position);
					try {
						int r = inputStream.read(target, tstart, len);
						// Position grows by the count actually read, which may be less than len.
						this.position += r;
						return r;
					} catch (java.io.IOException e) {
						throw new ByteSourceException("Error during read operation", e);
					}
				} else {
					return -1;
				}
			}
			
			public virtual int available() {
				return source.length - position;
			}
			
			/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
			/// </exception>
			public virtual int skip(int tlen) {
				// Advances the position by the amount the underlying skip actually moved.
				int len = java.lang.Math.min(source.length - position, tlen);
				try {
					len = (int) inputStream.skip(len);
				} catch (java.io.IOException e) {
					throw new ByteSourceException("Error during skip operation", e);
				}
				position += len;
				return len;
			}
			
			/// <exception cref="br.com.prinodor.asn1.ByteSourceException">
			/// </exception>
			public virtual br.com.prinodor.asn1.ByteSource readByteSource(int tlen) {
				// Clips the requested length (capped at the remainder) from the current position,
				// then skips past it.
				int len = java.lang.Math.min(tlen, source.length - position);
				// The clip starts at the current position and wraps a new source for the same URL.
				// That new source opens another connection in its constructor to get the length.
				br.com.prinodor.asn1.ByteSource clip = new br.com.prinodor.asn1.ClipByteSource(new URLConnectionByteSource(source.url), position, len);
				// Skipping afterwards moves this stream past the clipped range, so its next read
				// starts after it.
				this.skip(len);
				return clip;
			}
			
			public override string ToString() {
				StringBuffer sb = new StringBuffer();
				toString(sb, "");
				return sb.ToString();
			}
			
			public virtual void toString(StringBuffer sb, string tab) {
				sb.append("\n" + tab + "[URLConnectionByteSource\n");
				sb.append(tab + "\tidentity:" + Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
				sb.append(tab + "\tlen:" + source.length + " pos:" + position + "\n");
				sb.append("\n" + tab + "]");
			}
		}
	}
}
