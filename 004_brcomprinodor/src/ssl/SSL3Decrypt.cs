/*
 * Reads SSL3 records by taking the content-type byte here and leaving the rest of the header and
 * the body to the shared Decrypt routines, with no SSLv2 case for type -128.
 */
using br.com.prinodor.ssl;
using java.io;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.ssl
{
	[JavaFlags(32)]
	public class SSL3Decrypt : Decrypt
	{
		[JavaFlags(0)]
		public SSL3Decrypt(java.io.InputStream inSocket, SSLProviderConfiguration providerConf)
			: base(inSocket, providerConf)
		{
		}

		[JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		[JavaFlags(4)]
		public override int fillBody(RecordMsg recordMsg)
		{
			return ((Decrypt)this).fillSSL3Body(recordMsg);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		public override int fillHeader(RecordMsg recordMsg)
		{
			// The sbyte cast comes before the test, so both end of stream and a 0xFF byte give -1
			// and return here.
			if ((recordMsg.contentType = (sbyte)((InputStream)this.inSocket).read()) == -1)
			{
				return -1;
			}
			else
			{
				return ((Decrypt)this).fillSSL3Header(recordMsg);
			}
		}
	}
}
