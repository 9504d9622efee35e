/*
 * Writes packets to an OutputStream as frames: the type as a big-endian int, the content length as
 * an int, then the content bytes. This is the layout PacketInputStream expects. It counts packets
 * and bytes written, and it sends data on to the underlying stream only as that stream and flush()
 * allow.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/PacketOutput;")]
	public class PacketOutputStream : PacketOutput
	{
		public PacketOutputStream(java.io.OutputStream os)
		{
			packetCount = 0L;
			byteCount = 0L;
			dos = new java.io.DataOutputStream(os);
		}

		/// <summary>
		/// Each call adds 8 + content length to byteCount. For a 10-byte body that is 18, and
		/// packetCount goes up by 1. The length is taken from the content array itself, so the
		/// frame always matches the bytes written.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void writePacket(Packet packet)
		{
			if (global::br.com.prinodor.queue.PacketOutputStream.cat.isDebugEnabled())
			{
				global::br.com.prinodor.queue.PacketOutputStream.cat.debug(new java.lang.StringBuffer().append("PacketOutputStream:writing packet type:").append(packet.getType())
					.append(" size:")
					.append(packet.getContent().Length)
					.ToString());
			}

			dos.writeInt(packet.getType());
			byteCount += 4L;
			dos.writeInt(packet.getContent().Length);
			byteCount += 4L;
			sbyte[] content = packet.getContent();
			((java.io.FilterOutputStream)dos).write(content);
			byteCount += content.Length;
			packetCount++;
			if (global::br.com.prinodor.queue.PacketOutputStream.cat.isDebugEnabled())
			{
				global::br.com.prinodor.queue.PacketOutputStream.cat.debug("PacketOutputStream: Packet written");
			}
		}

		public virtual long getPacketCount()
		{
			return packetCount;
		}

		public virtual long getByteCount()
		{
			return byteCount;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void close()
		{
			((java.io.FilterOutputStream)dos).close();
		}

		/// <summary>
		/// Passes the flush on to the DataOutputStream, so any buffered frame bytes reach the
		/// wrapped stream.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void flush()
		{
			if (global::br.com.prinodor.queue.PacketOutputStream.cat.isDebugEnabled())
			{
				global::br.com.prinodor.queue.PacketOutputStream.cat.debug("PacketOutputStream: flushed!");
			}

			dos.flush();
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

		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PacketOutputStream));

		private java.io.DataOutputStream dos;

		private long packetCount;

		private long byteCount;
	}
}
