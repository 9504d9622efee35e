/*
 * Reads packets one at a time and closes its source; both calls are declared to throw IOException.
 */
namespace br.com.prinodor.queue
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PacketInput
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		Packet nextPacket();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		void  close();
	}
}
