using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
    [JavaFlags(0x0020)]
    public class ReadTCP : java.lang.Thread
	{
		private Decrypt decrypt;
		private Decompress decomp;
		private Record record;
		private bool stopping;
		public int auxiliar = 0;
		private java.io.InputStream inSocket;
		private SSLProviderConfiguration providerConf;


		public ReadTCP(Record record, java.io.InputStream inSocket, SSLProviderConfiguration providerConf)
		{
			stopping = false;
			this.inSocket = inSocket;
			this.record = record;
			this.providerConf = providerConf;
			decrypt = new SSL2Decrypt(inSocket, providerConf);
			decomp = new Decompress();
			setDaemon(true);
			Log.println(4, "Socket reading thread initialized ...");
		}


		public override void changeEncryptMode()
		{
            decrypt = new SSL3Decrypt(inSocket, providerConf);
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/RecordException;")]


		public override void changeCurrentState(KeyBlock keyBlock, CipherSpec cipherSpec, CompressionMethod compressionMethod)
		{
			decrypt.changeCurrentState(keyBlock, cipherSpec);
			decomp.changeCurrentState(compressionMethod);
		}


		public override void cancel()
		{
			stopping = true;
		}


		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]
		public override object MemberwiseClone()
		{
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
	}
}
