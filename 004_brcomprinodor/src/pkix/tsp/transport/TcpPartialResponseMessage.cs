/*
 * Response with flag 4 that extends pollRep with trailing message bytes. Its value is the polling
 * reference and the time-to-check-back as 4-byte integers at offsets 0 and 4, followed by the
 * message. decodeValue accepts any value of at least 8 bytes, and whatever follows, possibly
 * nothing, becomes the message.
 */
using java.lang;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpPartialResponseMessage : br.com.prinodor.pkix.tsp.transport.TcpPollResponseMessage, br.com.prinodor.pkix.tsp.ResponseMessage
	{
		public const int FLAG = 4;
		private sbyte[] message;
		public TcpPartialResponseMessage() : base()
		{
		}

		public TcpPartialResponseMessage(int pollingReference, int timeToCheckBack, sbyte[] message) : base(pollingReference, timeToCheckBack)
		{

			this.message = message;
		}

		public virtual sbyte[] getMessage()
		{
			return message;
		}

		public override sbyte[] getEncodedValue()
		{
			// With the no-argument constructor, message stays null until decodeValue runs, and
			// both this method and getLength read it.
			sbyte[] encoded = new sbyte[8 + message.Length];
			intToByteArray(encoded, pollingReference, 0);
			intToByteArray(encoded, timeToCheckBack, 4);
			java.lang.System.arraycopy(message, 0, encoded, 8, message.Length);
			return encoded;
		}

		public override void decodeValue(sbyte[] value)
		{
			if (value.Length < 8)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("invalid " + "length for partialMsgRep [" + value.Length + "] " + "it needs to be >= 8");
			// The fields are the protected ones inherited from TcpPollResponseMessage, so
			// getPollingReference and getTimeToCheckBack return these values.
			pollingReference = byteArrayToInt(value, 0);
			timeToCheckBack = byteArrayToInt(value, 4);
			message = new sbyte[value.Length - 8];
			java.lang.System.arraycopy(value, 8, message, 0, message.Length);
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			// Eight bytes for the two integers, the message, and the flag byte; for example, a
			// 10-byte message gives a length of 19.
			return 8 + message.Length + 1;
		}

		public override void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("partialMsgRep {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\tfpollingReference: " + pollingReference + "\n");
			sb.append(tab + "\ttimeToCheckBack: " + timeToCheckBack + "\n");
			sb.append(tab + "\tmessage:");
			br.com.prinodor.misc.Tools.toHex(sb, tab + "\t\t", message);
			sb.append("\n");
			sb.append(tab + "}");
		}
	}
}
