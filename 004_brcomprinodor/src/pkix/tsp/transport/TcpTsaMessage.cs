/*
 * Request with flag 0 that carries an arbitrary byte array unchanged as its value; decodeValue
 * stores the given array itself, with no length check.
 */
using java.lang;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpTsaMessage : br.com.prinodor.pkix.tsp.transport.TcpMessage, br.com.prinodor.pkix.tsp.RequestMessage
	{
		public const int FLAG = 0;
		private sbyte[] message;
		public TcpTsaMessage() : base()
		{
		}

		public TcpTsaMessage(sbyte[] message) : base()
		{
			this.message = message;
		}

		public virtual sbyte[] getMessage()
		{
			return message;
		}

		public override sbyte[] getEncodedValue()
		{
			// Returns the stored array rather than a copy, so a caller that changes it changes the
			// message.
			return message;
		}

		public override void decodeValue(sbyte[] value)
		{
			this.message = value;
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			// For example, a 100-byte message yields a length field of 101.
			return message.Length + 1;
		}

		public override void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("tsaMsg {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\tmessage:");
			br.com.prinodor.misc.Tools.toHex(sb, tab + "\t\t", message);
			sb.append("\n");
			sb.append(tab + "}");
		}
	}
}
