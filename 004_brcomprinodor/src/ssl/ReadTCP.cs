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
			// Starts with SSL2Decrypt so the first record may be SSLv2-framed.
			decrypt = new SSL2Decrypt(inSocket, providerConf);
			decomp = new Decompress();
			// As a daemon thread it does not keep the process alive.
			setDaemon(true);
			Log.println(4, "Socket reading thread initialized ...");
		}


		public virtual void changeEncryptMode()
		{
            decrypt = new SSL3Decrypt(inSocket, providerConf);
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/RecordException;")]


		public virtual void changeCurrentState(KeyBlock keyBlock, CipherSpec cipherSpec, CompressionMethod compressionMethod)
		{
			// Decryption and decompression move to the new state together.
			decrypt.changeCurrentState(keyBlock, cipherSpec);
			decomp.changeCurrentState(compressionMethod);
		}


		/// <summary>
		/// The flag is checked only between records. A read already blocked on the socket goes on
		/// until it returns.
		/// </summary>
		public virtual void cancel()
		{
			stopping = true;
		}


		/// <summary>
		/// Reads record after record, decrypts and decompresses it and hands it to the record
		/// layer. The first record may be a SSLv2 CLIENT-HELLO; from the second on only SSL3
		/// records are read. The end of the stream or a failure is handed on as a message of
		/// content type -1 carrying its text, and ends the thread.
		/// </summary>
		public override void run()
		{
			while (!stopping)
			{
				RecordMsg recordMsg = new RecordMsg();
				string failure = null;
				try
				{
					if (decrypt.read(recordMsg) == -1)
					{
						failure = "Connection closed by peer";
					}
					else
					{
						decomp.read(recordMsg);
						// Switched after the first record is decompressed, so the next read
						// already uses SSL3 framing.
						if (decrypt is SSL2Decrypt)
						{
							changeEncryptMode();
						}
						// Messages copies the bytes, and each record gets a new RecordMsg.
						record.deliverMsg(new Messages(recordMsg.buffer, recordMsg.contentType));
					}
				}
				catch (RecordException e)
				{
					failure = e.getMessage();
				}
				catch (java.io.IOException e)
				{
					failure = e.getMessage();
				}
				if (failure != null)
				{
					// After cancel() the failure is dropped instead of delivered.
					if (!stopping)
					{
						record.deliverMsg(new Messages(StringImpl.getBytes(failure == null ? "" : failure), (sbyte) -1));
					}
					stopping = true;
				}
			}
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
