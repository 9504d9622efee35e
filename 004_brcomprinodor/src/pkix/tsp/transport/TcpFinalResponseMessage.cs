using System;
using org.apache.log4j;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.tsp.transport
{
	///<summary>See Also: ResponseMessage</summary>
	public class TcpFinalResponseMessage : TcpMessage, ResponseMessage
	{
		/// <summary>
		/// Flag value identifying a final reply that carries the response payload.
		/// </summary>
		public const int FLAG = 5;

		private sbyte[] message;

		public TcpFinalResponseMessage()
		{
		}

		///<summary>new final response of TSA with a custom message wrapped in the payload of the response.</summary>
		public TcpFinalResponseMessage(sbyte[] message)
		{
			this.message = message;
		}

		/// <summary>Gets wrapped message, if any.</summary>
		/// <returns>wrapped message, if any.</returns>
		public virtual sbyte[] getMessage()
		{
			return message;
		}

		///<summary>see message.AbstractMessage.getEncodedValue</summary>
		public override sbyte[] getEncodedValue()
		{
			return message;
		}

		///<summary>see message.AbstractMessage.decodeValue</summary>
		public override void  decodeValue(sbyte[] value_Renamed)
		{
			message = value_Renamed;
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			// Payload bytes plus one for the flag; a 100-byte payload gives 101. A message built
			// with the no-argument constructor and not yet decoded has no payload.
			return message.Length + 1;
		}

		public override void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("finalMsgRep {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\tmessage:");
			Tools.toHex(sb, tab + "\t\t", message);
			sb.append("\n");
			sb.append(tab + "}");
		}
	}
}
