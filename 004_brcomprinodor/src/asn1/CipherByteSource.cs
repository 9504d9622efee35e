/*
 * Presents the output of a javax.crypto Cipher run over another ByteSource as a ByteSource of its
 * own. The constructor builds a cipher and runs it once over the whole source, discarding the
 * output and keeping only its length as the size. Each call to getReadStream opens a new stream
 * with its own fresh cipher and its own read of the source. That stream decrypts or encrypts
 * lazily, in 64 KiB input chunks, as bytes are asked for. The size is what lets available() answer
 * without running the cipher again.
 */
using System;

namespace br.com.prinodor.asn1
{
	/// <summary>
	/// A ByteSource whose bytes are the cipher output of source, built from the algorithm, mode,
	/// key, optional spec and factory given to the constructor.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
	public class CipherByteSource : ByteSource
	{
		/// <summary>
		/// One read pass over the cipher output. It pulls input from its own stream of the source
		/// and feeds it through its own cipher, so streams opened from the same CipherByteSource do
		/// not disturb each other.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute()]
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
		[global::com.ms.vjsharp.cor.JavaFlags(33)]
		public class CipherByteSourceStream : ByteSourceStream
		{
			/// <summary>
			/// Count of output bytes handed to callers so far; available() and readByteSource()
			/// measure from it.
			/// </summary>
			private int pos;

			/// <summary>
			/// Current chunk of cipher output. Null means no chunk is pending, which at the end of
			/// input means the stream is exhausted.
			/// </summary>
			private sbyte[] buf;

			private int bufPos;

			/// <summary>
			/// Set once doFinal has run, so the next time input runs dry processBuffer reports end
			/// of stream instead of finalizing again.
			/// </summary>
			private bool doFinalMade;

			private readonly ByteSourceStream stream;

			private readonly javax.crypto.Cipher cipher;

			/// <summary>
			/// Opening a stream restarts from the first byte: it takes a new read stream of the
			/// source and a newly initialised cipher.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public CipherByteSourceStream(CipherByteSource outerInstance)
			{
				this.outerInstance = outerInstance;
				this.readBuffer = new sbyte[65536];
				this.stream = outerInstance.source.getReadStream();
				this.cipher = outerInstance.createCipher();
			}

			/// <summary>
			/// Makes sure buf holds unread output whenever any is left, and leaves buf null at end.
			/// It returns at once if bytes are still pending. Otherwise it reads more input, or
			/// calls doFinal once the inner stream reports nothing available.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			private void  processBuffer()
			{
				if (buf != null && bufPos < buf.Length)
					return ;
				if (stream.available() <= 0)
				{
					if (!doFinalMade)
					{
						try
						{
							buf = cipher.doFinal();
						}
						catch (java.security.GeneralSecurityException e)
						{
							throw new ByteSourceException("Error decrypting source", e);
						}
						// An empty final block is treated the same as no output, so callers see
						// end of stream.
						if (buf == null || buf.Length == 0)
							buf = null;
						else
							bufPos = 0;
						doFinalMade = true;
					}
					else
						buf = null;
				}
				else
				{
					int readed = stream.readBytes(readBuffer, 0, readBuffer.Length);
					buf = cipher.update(readBuffer, 0, readed);
					bufPos = 0;
					// A partial block held back by the cipher gives no output yet, so read on.
					if (buf == null || buf.Length == 0)
					{
						buf = null;
						processBuffer();
					}
				}
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int readByte()
			{
				processBuffer();
				if (buf == null)
					return - 1;

				while (buf != null && buf.Length < 1)
					processBuffer();
				// The mask turns the signed byte into 0..255, so a data byte never collides with
				// the -1 end marker; for example, sbyte -2 becomes 254.
				int res = buf[bufPos] & 255;
				bufPos++;
				pos++;
				return res;
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int readBytes(sbyte[] b)
			{
				return readBytes(b, 0, b.Length);
			}

			/// <summary>
			/// Copies across chunk boundaries until len bytes are done or output ends. For example,
			/// with len 100 and 30 bytes left in buf, it copies 30, refills, then copies 70. It
			/// returns -1 only when nothing at all was copied.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int readBytes(sbyte[] b, int start, int len)
			{
				int read = 0;
				processBuffer();
				while (len > 0 && buf != null)
				{
					int r = System.Math.Min(len, buf.Length - bufPos);
					java.lang.System.arraycopy(buf, bufPos,
						b, start, r);
					len -= r;
					start += r;
					read += r;
					pos += r;
					bufPos += r;
					// Refilling here lets the loop condition see a null buf at end of output.
					processBuffer();
				}
				if (read == 0)
					return - 1;
				return read;
			}

			/// <summary>
			/// Bytes still to come, taken from the size counted at construction rather than from
			/// the cipher.
			/// </summary>
			public virtual int available()
			{
				return outerInstance.size - pos;
			}

			/// <summary>
			/// Cipher output cannot be jumped over, so skipping reads and discards it through
			/// readBytes in chunks of up to 64 KiB. It stops early at end of output and returns the
			/// count actually passed.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int skip(int num)
			{
				sbyte[] buf = new sbyte[65536];
				int res = 0;
				while (num > 0)
				{
					int l = System.Math.Min(num, buf.Length);
					int r = readBytes(buf, 0, l);
					if (r <= 0)
					{
						break;
					}
					res += r;
					num -= r;
				}
				return res;
			}

			/// <summary>
			/// The new source clips the whole cipher source from the current output position.
			/// Opening it runs the cipher again from the start and skips forward to that point.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual ByteSource readByteSource(int len)
			{
				return new ClipByteSource(outerInstance, pos, len);
			}

			public virtual void toString(java.lang.StringBuffer sb, string tab)
			{
				sb.append("\n" + tab + "[CipherByteSourceStream\n");
				sb.append(tab + "\tidentity:0x" + java.lang.Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
				sb.append(tab + "\tpos:" + pos + "\n");
				sb.append(tab + "\tbufPos:" + bufPos + "\n");
				sb.append(tab + "\tdoFinalMade:" + (doFinalMade ? "true" : "false") + "\n");
				sb.append(tab + "\tfactory:" + (outerInstance.factory != null ? outerInstance.factory.ToString() : "null") + "\n");
				sb.append(tab + "\tspec:" + (outerInstance.spec != null ? outerInstance.spec.ToString() : "null") + "\n");
				// Only the key's class name is printed, never the key material.
				sb.append(tab + "\tkey:" + (outerInstance.key != null ? global::com.ms.vjsharp.lang.ObjectImpl.getClass(outerInstance.key).getName() : "null") + "\n");
				sb.append(tab + "\talgorithm:" + (outerInstance.algorithm != null ? outerInstance.algorithm : "null") + "\n");
				sb.append(tab + "\tmode:" + ((outerInstance.mode == javax.crypto.Cipher.ENCRYPT_MODE)?"encrypt":"decrypt") + "\n");
				sb.append(tab + "\tsize:" + outerInstance.size + "\n");
				sb.append(tab + "\tsource:");
				outerInstance.source.toString(sb, tab + "\t\t");
				sb.append("\n" + tab + "]");
			}

			public override string ToString()
			{
				java.lang.StringBuffer sb = new java.lang.StringBuffer();
				this.toString(sb, "");
				return sb.ToString();
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			private CipherByteSource outerInstance;

			private readonly sbyte[] readBuffer;
		}

		private readonly br.com.prinodor.providerconf.CipherFactory factory;

		private readonly java.security.spec.AlgorithmParameterSpec spec;

		private readonly java.security.Key key;

		private readonly System.String algorithm;

		private readonly int mode;

		/// <summary>
		/// Total output length found by processOnce; every stream's available() depends on it.
		/// </summary>
		private readonly int size;

		private readonly ByteSource source;

		/// <summary>
		/// Construction reads the whole source through the cipher once to learn the size. It throws
		/// ByteSourceException if the cipher cannot be built or the final step fails.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
		public CipherByteSource(System.String algorithm, int mode, java.security.Key key, java.security.spec.AlgorithmParameterSpec spec, br.com.prinodor.providerconf.CipherFactory factory, ByteSource source)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
			this.factory = factory;
			this.spec = spec;
			this.key = key;
			this.algorithm = algorithm;
			this.mode = mode;
			this.source = source;
			this.size = processOnce();
		}

		/// <summary>
		/// Counts the bytes a full cipher pass produces. The output of update and doFinal is summed
		/// and then dropped. For example, update results of 65536 and 32 bytes plus a doFinal of 11
		/// give a size of 65579.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
		private int processOnce()
		{
			javax.crypto.Cipher cipher = createCipher();
			ByteSourceStream bss = source.getReadStream();
			sbyte[] buf = new sbyte[65536];
			int responseSize, count;
			for (count = 0; (responseSize = bss.readBytes(buf)) > 0;)
			{
				sbyte[] response = cipher.update(buf, 0, responseSize);
				if (response != null)
					count += response.Length;
			}
			try
			{
				sbyte[] tail = cipher.doFinal();
				if (tail != null)
					count += tail.Length;
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new ByteSourceException("Error decrypting source", e);
			}
			return count;
		}

		/// <summary>
		/// Builds and initialises a new cipher from the stored settings. Each security exception is
		/// mapped to a ByteSourceException with a matching message. The more specific catches come
		/// before GeneralSecurityException, which would otherwise catch them all.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
		private javax.crypto.Cipher createCipher()
		{
			try
			{
				javax.crypto.Cipher cipher = factory.createCipher(algorithm);
				// The spec, for example an IV, is optional; without one the cipher is initialised
				// from mode and key alone.
				if (spec != null)
					cipher.init(mode, key, spec);
				else
					cipher.init(mode, key);
				return cipher;
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new ByteSourceException("Error creating cipher - no such algorithm", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new ByteSourceException("Error creating cipher - no such provider", e);
			}
			catch (java.security.InvalidKeyException e)
			{
				throw new ByteSourceException("Error creating cipher - invalid key", e);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new ByteSourceException("Error creating cipher", e);
			}
		}

		public virtual int getSize()
		{
			return size;
		}

		/// <summary>
		/// Each call returns an independent stream that starts at output byte 0.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
		public virtual ByteSourceStream getReadStream()
		{
			return new CipherByteSourceStream(this);
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[CipherByteSource\n");
			sb.append(tab + "\tfactory:" + (factory != null ? factory.ToString() : "null") + "\n");
			sb.append(tab + "\tspec:" + (spec != null ? spec.ToString() : "null") + "\n");
			sb.append(tab + "\tkey:" + (key != null ? global::com.ms.vjsharp.lang.ObjectImpl.getClass(key).getName() : "null") + "\n");
			sb.append(tab + "\talgorithm:" + (algorithm != null ? algorithm : "null") + "\n");
			sb.append(tab + "\tmode:" + ((mode == javax.crypto.Cipher.ENCRYPT_MODE)?"encrypt":"decrypt") + "\n");
			sb.append(tab + "\tsize:" + size + "\n");
			sb.append(tab + "\tsource:");
			source.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "]");
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
