/*
 * Exposes a window of len bytes, beginning at offset start, of another ByteSource as a ByteSource
 * of its own. getReadStream opens the inner source, skips to start, and wraps the stream in a
 * LimitStream. The LimitStream counts down the bytes still allowed and stops reading once the
 * window is used up. Sub-windows taken from a LimitStream are new clips of the same inner source
 * at absolute offsets, not clips of clips. Debug logging goes through one shared log4j category.
 */
using System;

namespace br.com.prinodor.asn1
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
	public partial class ClipByteSource : ByteSource
	{
		/// <summary>
		/// Wraps an inner stream already positioned at start, and lets through at most rest more
		/// bytes of it.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute()]
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
		[global::com.ms.vjsharp.cor.JavaFlags(34)]
		private class LimitStream : ByteSourceStream
		{
			public LimitStream(ClipByteSource outerInstance, ByteSourceStream stream, int rest)
			{
				this.outerInstance = outerInstance;
				this.stream = stream;
				this.rest = rest;
			}

			/// <summary>
			/// While the window has room, it gives up one unit of rest and passes the read on to
			/// the inner stream. After that it returns -1 without touching the inner stream.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int readByte()
			{
				int res;
				if (rest > 0)
				{
					rest -= 1;
					res = stream.readByte();
				}
				else
					res = - 1;
				// The check keeps the message string from being built when debug logging is off.
				if (ClipByteSource.cat.isDebugEnabled())
					ClipByteSource.cat.debug("readByte: res:0x" + java.lang.Integer.toHexString(res));
				return res;
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int readBytes(sbyte[] b)
			{
				return readBytes(b, 0, b.Length);
			}

			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int readBytes(sbyte[] b, int start, int tlen)
			{
				if (ClipByteSource.cat.isDebugEnabled())
					ClipByteSource.cat.debug("readBytes: start start:" + start + " len:" + outerInstance.len);
				int res;
				// Counts only what the inner stream really read, so rest and the
				// result follow the count the inner read returns.
				if (rest > 0)
				{
					// The request is capped at the room left in the window; with rest 5 and tlen
					// 100, only 5 bytes are asked for.
					int l = System.Math.Min(rest, tlen);
					l = stream.readBytes(b, start, l);
					if (l > 0)
						rest -= l;
					res = l;
				}
				else
					res = - 1;
				if (ClipByteSource.cat.isDebugEnabled())
					ClipByteSource.cat.debug("readBytes: end tlen:" + tlen + " res:" + res);
				return res;
			}

			/// <summary>
			/// Reports the room left in the window, not what the inner stream has.
			/// </summary>
			public virtual int available()
			{
				return rest;
			}

			/// <summary>
			/// Skips at most rest bytes, and reduces rest by the count the inner skip reports.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual int skip(int num)
			{
				int l = (System.Math.Min(num, rest));
				l = stream.skip(l);
				rest -= l;
				if (ClipByteSource.cat.isDebugEnabled())
					ClipByteSource.cat.debug("skip: num:" + num + " res:" + l);
				return l;
			}

			/// <summary>
			/// Turns the next tlen bytes into their own source and moves this stream past them. The
			/// offset is absolute: with start 10, len 100 and rest 60, the new clip begins at 10 +
			/// 40 = 50 of the inner source.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
			public virtual ByteSource readByteSource(int tlen)
			{
				int l = System.Math.Min(rest, tlen);
				ByteSource res = new ClipByteSource(outerInstance.source, outerInstance.start + (outerInstance.len - rest), l);
				skip(l);
				if (ClipByteSource.cat.isDebugEnabled())
					ClipByteSource.cat.debug("readByteSource: tlen:" + tlen + " res:" + res.getSize());
				return res;
			}

			public override string ToString()
			{
				java.lang.StringBuffer sb = new java.lang.StringBuffer();
				this.toString(sb, "");
				return sb.ToString();
			}

			public virtual void toString(java.lang.StringBuffer sb, string tab)
			{
				sb.append("\n" + tab + "[LimitStream\n");
				sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
				sb.append(tab + "\trest:" + rest);
				sb.append(tab + "\tsource:");
				outerInstance.source.toString(sb, tab + "\t\t");
				sb.append("\n" + tab + "]");
			}

			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			private ClipByteSource outerInstance;

			private int rest;

			private readonly ByteSourceStream stream;
		}

		/// <summary>
		/// Shared by every ClipByteSource and LimitStream.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ClipByteSource));

		/// <summary>The len bytes of source that start at start.</summary>
		public ClipByteSource(ByteSource source, int start, int len)
		{
			this.source = source;
			this.start = start;
			this.len = len;
		}
		private ByteSource source;

		private int start;

		private int len;

		/// <summary>
		/// Returns len as given; it is not checked against the size of source.
		/// </summary>
		public virtual int getSize()
		{
			return len;
		}

		/// <summary>
		/// Each call opens a fresh inner stream, so clips read independently of one another.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
		public virtual ByteSourceStream getReadStream()
		{
			ByteSourceStream bstream = source.getReadStream();
			bstream.skip(start);
			return new LimitStream(this, bstream, len);
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}

		/// <summary>
		/// Prints the window bounds and then the inner source, indented one step further.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[ClipByteSource\n");
			sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
			sb.append(tab + "\tstart:" + start + " len:" + len + "\n");
			sb.append(tab + "\tsource:");
			source.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "]");
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
