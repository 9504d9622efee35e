/*
 * Holds the fields and parsing shared by hello messages, fixed to protocol version 3.0. The
 * outgoing constructor sets the version and a fresh random from Random(28, true). The incoming
 * constructor reads the version, a 32-byte random and an optional session ID through buildMsg, and
 * throws HandshakeMsgException with code 41 on bad or short input.
 */
using com.ms.vjsharp.cor;
using System;
namespace br.com.prinodor.ssl
{
	[JavaFlags(1056)]
	public abstract class HelloMsg : HandshakeMsg
	{
		[JavaFlags(0)]
		public sbyte[] version;
		[JavaFlags(0)]
		public sbyte[] random;
		[JavaFlags(0)]
		public sbyte[] sessionID;
		[JavaFlags(1024)]
		public abstract override sbyte[] getMessage();
		[JavaFlags(0)]
		[JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public HelloMsg(Messages messages, SSLProviderConfiguration providerConf) : base(messages, providerConf)
		{
			version = new sbyte[2];
			random = null;
			sessionID = null;
			buildMsg(messages);
		}
		[JavaFlags(0)]
		public HelloMsg(SSLProviderConfiguration providerConf) : base(providerConf)
		{
			version = new sbyte[2];
			version[0] = 3;
			version[1] = 0;
			Random random;
			random = new Random(28, true);
			this.random = random.getNumber();
			sessionID = null;
		}
		[JavaFlags(0)]
		[JavaThrownExceptions("1;br/com/prinodor/ssl/HandshakeMsgException;")]
		public virtual void buildMsg(Messages messages)
		{
			sbyte len;
			len = 0;
			try
			{
				version[0] = messages.readByte();
				version[1] = messages.readByte();
				// Any version other than 3.0 is rejected.
				if (version[0] != 3 || version[1] != 0)
				{
					throw new HandshakeMsgException("Protocol version not supported !", 41);
				}
				random = messages.readBuffer(0, 32);
				if (random.Length != 32)
				{
					throw new HandshakeMsgException("HELLO.Random size out of range !", 41);
				}
				len = messages.readByte();
				// readByte yields a signed byte, so a length byte of 0x80 reads as -128 and is
				// rejected along with any length above 32.
				if (len < 0 || len > 32)
				{
					throw new HandshakeMsgException("HELLO.SessionID out of range !", 41);
				}
				// A zero length leaves sessionID null.
				if (len > 0)
				{
					sessionID = messages.readBuffer(0, len);
				}
			}
			catch (MessageException)
			{
				// A read past the end of messages is reported as an incomplete hello with the same
				// code 41.
				throw new HandshakeMsgException("HELLO_MSG incomplete !", 41);
			}
		}
	}
}
