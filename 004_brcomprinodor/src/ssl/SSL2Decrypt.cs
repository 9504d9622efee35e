using br.com.prinodor.ssl;
using java.io;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.ssl
{
	[JavaFlags(48)]
	public sealed class SSL2Decrypt : Decrypt
	{
		[JavaFlags(0)]
		public SSL2Decrypt(java.io.InputStream inSocket, SSLProviderConfiguration providerConf)
			: base(inSocket, providerConf)
		{
		}

		/// <summary>
		/// A SSLv2 CLIENT-HELLO (content type -128) comes in clear and whole; anything else is an
		/// SSL3 record.
		/// </summary>
		[JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		[JavaFlags(4)]
		public override int fillBody(RecordMsg recordMsg)
		{
			if ((int)recordMsg.contentType != -128)
			{
				return this.fillSSL3Body(recordMsg);
			}
			recordMsg.buffer = new sbyte[recordMsg.length];
			int read = 0;
			while (read < recordMsg.length)
			{
				int ret = this.inSocket.read(recordMsg.buffer, read, recordMsg.length - read);
				if (ret == -1)
				{
					return -1;
				}
				read += ret;
			}
			return read;
		}
		[JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		[JavaFlags(4)]
		public override int fillHeader(RecordMsg recordMsg)
		{
			if ((recordMsg.contentType = (sbyte)((InputStream)this.inSocket).read()) == -1)
			{
				return -1;
			}
			else
			{
				// A first byte of 0x80 marks the two-byte SSLv2 header; any other value is a
				// newer-format content type.
				if ((int)recordMsg.contentType == -128)
				// assume SSLv2
				{
					if ((recordMsg.length = ((InputStream)this.inSocket).read()) == -1)
					{
						return -1;
					}
					else
					{
						// Keep only the low eight bits of the byte read, e.g. byte 0xC8
						// becomes length 200.
						recordMsg.length = recordMsg.length & 255;
						return recordMsg.length;
					}
				}
			}
			return ((Decrypt)this).fillSSL3Header(recordMsg);
		}
	}
}
