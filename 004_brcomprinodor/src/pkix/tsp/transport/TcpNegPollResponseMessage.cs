/*
 * Response with flag 3 whose value is the single byte 0. decodeValue accepts only that byte, so
 * the whole frame is a length field of 2, the flag 3 and the value 0.
 */
using java.lang;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpNegPollResponseMessage : br.com.prinodor.pkix.tsp.transport.TcpMessage, br.com.prinodor.pkix.tsp.ResponseMessage
	{
		public const int FLAG = 3;
		/// <summary>
		/// This is a constant, so getValue, the encoding and toString all report 0.
		/// </summary>
		private const int value = 0;
		public TcpNegPollResponseMessage() : base()
		{
		}

		public virtual int getValue()
		{
			return value;
		}

		public override sbyte[] getEncodedValue()
		{
			sbyte[] encoded = new sbyte[1];
			encoded[0] = (sbyte)value;
			return encoded;
		}

		public override void decodeValue(sbyte[] value)
		{
			if (value.Length != 1)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("invalid negPoll message, " + "since value length differs from 1");
			// The qualified name selects the constant, because the parameter named value hides it
			// here.
			if (value[0] != br.com.prinodor.pkix.tsp.transport.TcpNegPollResponseMessage.value)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("the only value allowed for " + "negPoll is '00h'");
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			// One flag byte plus one value byte.
			return 1 + 1;
		}

		public override void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("negPollRep {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\tvalue: " + value + "\n");
			sb.append(tab + "}");
		}
	}
}
