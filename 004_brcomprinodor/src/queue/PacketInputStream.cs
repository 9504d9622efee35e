/*
 * Reads frames written by PacketOutputStream: a big-endian int type, a big-endian int content
 * length, then that many bytes. It keeps running totals of packets and bytes read, which the
 * getters expose. An end of stream is reported as a null packet rather than an exception.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/PacketInput;")]
	public class PacketInputStream : PacketInput
	{
		public PacketInputStream(java.io.InputStream @is)
		{
			packetCount = 0L;
			byteCount = 0L;
			int num;
			if (@is == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}

			br.com.prinodor.debug.Debug.checkParam(num != 0, "is cannot be null");
			dis = new java.io.DataInputStream(@is);
		}

		public virtual long getPacketCount()
		{
			return packetCount;
		}

		public virtual long getByteCount()
		{
			return byteCount;
		}

		/// <summary>
		/// Reads one frame. For example, type 7 with a 10-byte body adds 4 + 4 + 10 = 18 to
		/// byteCount and 1 to packetCount. An EOFException at any point, including partway through
		/// a frame, returns null, so the header bytes already read may have been counted.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual Packet nextPacket()
		{
			try
			{
				int num = dis.readInt();
				byteCount += 4L;
				int num2 = dis.readInt();
				byteCount += 4L;
				// A negative length is rejected with IOException before any buffer is allocated.
				if (num2 < 0)
				{
					throw new java.io.IOException(new java.lang.StringBuffer().append("Invalid packet size <0 (").append(num2).ToString() + ")");
				}

				sbyte[] array;
				int num3 = num2;
				if (num3 >= 0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}

				array = readContent(num3);
				byteCount += num2;
				if (global::br.com.prinodor.queue.PacketInputStream.cat.isDebugEnabled())
				{
					global::br.com.prinodor.queue.PacketInputStream.cat.debug("PacketInputStream: packet read");
				}

				packetCount++;
				return new Packet(num, array);
			}
			catch (java.io.EOFException ex)
			{
				global::br.com.prinodor.queue.PacketInputStream.cat.debug("EOFException ocurred", ex);
				return null;
			}
		}

		/// <summary>
		/// Bodies of 8192 bytes or fewer are read straight into an exact-size array; size 0 gives
		/// an empty array. Larger bodies are read in pieces of up to 8192 bytes and gathered in a
		/// ByteArrayOutputStream. For size 20000 with full reads, that is 8192, 8192, then 3616
		/// bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		private sbyte[] readContent(int size)
		{
			sbyte[] chunk = new sbyte[System.Math.Min(size, 8192)];
			if (chunk.Length == size)
			{
				dis.readFully(chunk);
				return chunk;
			}

			java.io.ByteArrayOutputStream buffer = new java.io.ByteArrayOutputStream(chunk.Length);
			int remaining = size;
			while (remaining > 0)
			{
				int read = dis.read(chunk, 0, System.Math.Min(chunk.Length, remaining));
				// read returns -1 at end of stream, which is turned into EOFException so that
				// nextPacket returns null.
				if (read < 0)
				{
					throw new java.io.EOFException();
				}

				buffer.write(chunk, 0, read);
				remaining -= read;
			}

			return buffer.toByteArray();
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void close()
		{
			((java.io.FilterInputStream)dis).close();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PacketInputStream));

		private java.io.DataInputStream dis;

		private long packetCount;

		private long byteCount;
	}
}
