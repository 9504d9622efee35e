namespace br.com.prinodor.pkix.tsp.transport
{
	public abstract partial class TcpMessage
	{
		/// <summary>
		/// The message types of the TSA TCP protocol (RFC 3161, 3.3), one for each flag byte.
		/// </summary>
		static TcpMessage()
		{
			messagesMap = new java.util.HashMap();
			register(br.com.prinodor.pkix.tsp.transport.TcpTsaMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpTsaMessage)));
			register(br.com.prinodor.pkix.tsp.transport.TcpPollResponseMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpPollResponseMessage)));
			register(br.com.prinodor.pkix.tsp.transport.TcpPollRequestMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpPollRequestMessage)));
			register(br.com.prinodor.pkix.tsp.transport.TcpNegPollResponseMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpNegPollResponseMessage)));
			register(br.com.prinodor.pkix.tsp.transport.TcpPartialResponseMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpPartialResponseMessage)));
			register(br.com.prinodor.pkix.tsp.transport.TcpFinalResponseMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpFinalResponseMessage)));
			register(br.com.prinodor.pkix.tsp.transport.TcpErrorResponseMessage.FLAG, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.tsp.transport.TcpErrorResponseMessage)));
		}

		/// <summary>
		/// Writes the integer in 4 bytes, most significant first, from offset on.
		/// </summary>
		public static void intToByteArray(sbyte[] bytes, int integer, int offset)
		{
			for (int i = 0; i < 4; i++)
				bytes[offset + i] = (sbyte) (integer >> (24 - 8 * i));
		}

		/// <summary>
		/// Reads 4 bytes from offset on, most significant first.
		/// </summary>
		public static int byteArrayToInt(sbyte[] bytes, int offset)
		{
			int integer = 0;
			for (int i = 0; i < 4; i++)
				integer = (integer << 8) | (bytes[offset + i] & 0xff);
			return integer;
		}
	}
}
