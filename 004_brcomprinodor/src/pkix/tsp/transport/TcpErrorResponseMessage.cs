/*
 * Carries an error text as a TCP transport message with flag 6. The text is encoded with the
 * platform's default charset and decoded back the same way.
 */
using System;

namespace br.com.prinodor.pkix.tsp.transport
{    
	///<summary>See Also: ResponseMessage</summary>
	public class TcpErrorResponseMessage : TcpMessage, ResponseMessage
	{
		public const int FLAG = 6;

		private System.String errorMessage;

		/// <summary>
		/// Leaves the text null until decodeValue sets it; encoding or measuring before then fails.
		/// </summary>
		public TcpErrorResponseMessage()
		{            
		}

		///<summary>New error response with custom message.</summary>
		public TcpErrorResponseMessage(System.String errorMessage)
		{
			this.errorMessage = errorMessage;
		}

		/// <summary>Gets represented error message.</summary>
		/// <returns>Message, if any.</returns>
		public virtual System.String getErrorMessage()
		{
			return errorMessage;
		}

		///<summary>see message.AbstractMessage.getEncodedValue</summary>
		public override sbyte[] getEncodedValue()
		{
			return (sbyte[]) (System.Array) System.Text.Encoding.Default.GetBytes(errorMessage);
		}

		///<summary>see message.AbstractMessage.decodeValue</summary>
		public override void  decodeValue(sbyte[] value_Renamed)
		{
			errorMessage = System.Text.Encoding.Default.GetString((byte[]) (System.Array) value_Renamed);
		}

		public override int getFlag()
		{
			return FLAG;
		}

		public override int getLength()
		{
			// Counts the text's characters plus one, so "busy" gives 5.
			return errorMessage.Length + 1;
		}

		public override void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			// Puts the flag and the text on their own lines, indented one tab deeper than tab.
			sb.append("errorMsgRep {\n");
			sb.append(tab + "\tflag: " + FLAG + "\n");
			sb.append(tab + "\terrorMessage: " + errorMessage + "\n");
			sb.append(tab + "}");
		}
	}
}
