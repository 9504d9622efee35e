/*
 * Builds the hello request, a handshake message with an empty body. Both constructors only log it:
 * the message line at level 8, then a short body note when bit 16 is on. getMessage wraps an empty
 * array with the hello-request type.
 */
using com.ms.vjsharp.cor;
using java.lang;
namespace br.com.prinodor.ssl
{
	[JavaFlags(32)]
	public class HelloRequestMsg : HandshakeMsg
	{
		[JavaFlags(0)]
		[JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public HelloRequestMsg(SSLProviderConfiguration providerConf) : base(providerConf)
		{
			HelloRequestMsg helloRequestMsg;
			helloRequestMsg = this;
			Log.println(8, "Message sending: HELLO_REQUEST");
			helloRequestMsg.showMessageLog();
		}
		[JavaFlags(0)]
		[JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public HelloRequestMsg(Messages messages, SSLProviderConfiguration providerConf) : base(messages, providerConf)
		{
			HelloRequestMsg helloRequestMsg;
			helloRequestMsg = this;
			Log.println(8, "Message receiving: HELLO_REQUEST");
			helloRequestMsg.showMessageLog();
		}
		public override sbyte[] getMessage()
		{
			return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_HELLO_REQUEST, new sbyte[0]);
		}

		private void showMessageLog()
		{
			// The body note is printed only when the MSG_HL_DT bit is set in the log level.
			if ((Log.getLevel() & 16) == 16)
			{
				Log.println(16, "*********************************************");
				Log.println(16, "HELLO_REQUEST: Message without body");
				Log.println(16, "*********************************************");
				Log.println(16, "");
			}
		}
	}
}
