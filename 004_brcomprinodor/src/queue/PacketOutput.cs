/*
 * Writes packets, flushes and closes, with each of the three declared to throw IOException; flush
 * is a separate call from write and close.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PacketOutput
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		void  writePacket(Packet packet);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		void  close();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		void  flush();
	}
}
