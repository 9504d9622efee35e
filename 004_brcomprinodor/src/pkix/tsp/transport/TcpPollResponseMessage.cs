/*
 * Response with flag 1 whose value is exactly 8 bytes: the polling reference and then the
 * time-to-check-back, each a 4-byte integer at offsets 0 and 4. The fields are protected so that
 * TcpPartialResponseMessage can reuse this layout and append a message after it.
 */
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpPollResponseMessage : br.com.prinodor.pkix.tsp.transport.TcpMessage, br.com.prinodor.pkix.tsp.ResponseMessage
	{
		public const int FLAG = 1;
		protected internal int pollingReference;
		protected internal int timeToCheckBack;
		/// <summary>
		/// Leaves both integers at 0 until decodeValue sets them.
		/// </summary>
		protected internal TcpPollResponseMessage() : base()
		{
		}

		public TcpPollResponseMessage(int pollingReference, int timeToCheckBack) : base()
		{
			this.pollingReference = pollingReference;
			this.timeToCheckBack = timeToCheckBack;
		}

		public virtual int getPollingReference()
		{
			return pollingReference;
		}

		public virtual int getTimeToCheckBack()
		{
			return timeToCheckBack;
		}

		public override sbyte[] getEncodedValue()
		{
			sbyte[] encoded = new sbyte[8];
			intToByteArray(encoded, pollingReference, 0);
			intToByteArray(encoded, timeToCheckBack, 4);
			return encoded;
		}

		public override void decodeValue(sbyte[] value)
		{
			if (value.Length != 8)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("invalid size " + "for pollRep message [" + value.Length + "], " + "it needs to be 8");
			pollingReference = byteArrayToInt(value, 0);
			timeToCheckBack = byteArrayToInt(value, 4);
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			// A length of 9 covers the two integers and the flag byte.
			return 4 + 4 + 1;
		}

		public override void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("pollRep {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\tfpollingReference: " + pollingReference + "\n");
			sb.append(tab + "\ttimeToCheckBack: " + timeToCheckBack + "\n");
			sb.append(tab + "}");
		}
	}
}
