namespace br.com.prinodor.ssl
{
	public abstract partial class HandshakeMsg
	{
		public const sbyte MSGTYPE_HELLO_REQUEST = (sbyte) 0;

		public const sbyte MSGTYPE_CLIENT_HELLO = (sbyte) 1;

		public const sbyte MSGTYPE_SERVER_HELLO = (sbyte) 2;

		public const sbyte MSGTYPE_CERTIFICATE = (sbyte) 11;

		public const sbyte MSGTYPE_SERVER_KEY_EXCHANGE = (sbyte) 12;

		public const sbyte MSGTYPE_CERTIFICATE_REQUEST = (sbyte) 13;

		public const sbyte MSGTYPE_SERVER_HELLO_DONE = (sbyte) 14;

		public const sbyte MSGTYPE_CERTIFICATE_VERIFY = (sbyte) 15;

		public const sbyte MSGTYPE_CLIENT_KEY_EXCHANGE = (sbyte) 16;

		public const sbyte MSGTYPE_FINISHED = (sbyte) 20;

		public int length;

		public readonly SSLProviderConfiguration providerConf;

		public HandshakeMsg(SSLProviderConfiguration providerConf)
		{
			this.length = 0;
			this.providerConf = providerConf;
		}

		public abstract sbyte[] getMessage();

		/// <summary>
		/// Reads the message header: the type (already chosen by the caller) and the 3-byte body
		/// length. A SSLv2 CLIENT-HELLO has only its type byte.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public HandshakeMsg(Messages messages, SSLProviderConfiguration providerConf)
		{
			this.providerConf = providerConf;
			try
			{
				// Skips the type byte.
				messages.readByte();
				if (messages.contentType == ContentType.HNDSHK)
				{
					// & 0xff undoes sign extension of each sbyte; for example, bytes 00 01 02 give
					// 258.
					this.length = (messages.readByte() & 0xff) << 16;
					this.length |= (messages.readByte() & 0xff) << 8;
					this.length |= messages.readByte() & 0xff;
				}
				else
				{
					// For other content types the length is whatever remains in messages.
					this.length = messages.getLength();
				}
			}
			catch (MessageException)
			{
				throw new HandshakeMsgException("Incomplete handshake message header !", (sbyte) 34);
			}
		}

		/// <summary>
		/// The message as sent: type, 3-byte length of the body, body.
		/// </summary>
		public static sbyte[] toMessage(sbyte msgType, sbyte[] body)
		{
			sbyte[] message = new sbyte[body.Length + 4];
			message[0] = msgType;
			// The length is 3 bytes, big-endian; only the low 24 bits of body.Length are written.
			message[1] = (sbyte) (body.Length >> 16);
			message[2] = (sbyte) (body.Length >> 8);
			message[3] = (sbyte) body.Length;
			global::System.Array.Copy(body, 0, message, 4, body.Length);
			return message;
		}

		/// <summary>
		/// Appends a value with its length in front (1, 2 or 3 bytes), as the handshake vectors
		/// are written.
		/// </summary>
		public static void addVector(java.io.ByteArrayOutputStream @out, sbyte[] value, int lengthBytes)
		{
			// The length goes first, big-endian. For example, a 300-byte value with lengthBytes 2
			// gets 01 2C in front. value.Length must fit in lengthBytes bytes, because higher bits
			// are not written.
			for (int i = lengthBytes - 1; i >= 0; i--)
				@out.write((value.Length >> (8 * i)) & 0xff);
			@out.write(value, 0, value.Length);
		}
	}
}
