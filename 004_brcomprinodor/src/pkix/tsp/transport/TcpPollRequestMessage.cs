/*
 * Request with flag 2 whose value is exactly one 4-byte polling reference, so its frame is 9 bytes
 * with a length field of 5.
 */
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpPollRequestMessage : br.com.prinodor.pkix.tsp.transport.TcpMessage, br.com.prinodor.pkix.tsp.RequestMessage
	{
		public const int FLAG = 2;
		private int pollingReference;
		public TcpPollRequestMessage() : base()
		{
		}

		public TcpPollRequestMessage(int pollingReference) : base()
		{
			this.pollingReference = pollingReference;
		}

		public virtual int getPollingReference()
		{
			return pollingReference;
		}

		public override sbyte[] getEncodedValue()
		{
			return intToByteArray(pollingReference);
		}

		public override void decodeValue(sbyte[] value)
		{
			// Any other size is rejected, so the reference is always read from bytes 0 to 3.
			if (value.Length != 4)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("value length " + "[" + value.Length + "], " + "it needs to be 4");
			pollingReference = byteArrayToInt(value);
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			return 4 + 1;
		}

		public override void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("pollReq {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\tpollingReference: " + pollingReference + "\n");
			sb.append(tab + "}");
		}
	}
}
