/*
 * Streams data through a token encrypt or decrypt operation. The first consume starts the
 * operation, and each chunk goes through encryptUpdate or decryptUpdate with its output forwarded.
 * Flush runs the final call, forwards any last bytes, flushes downstream and resets, so the next
 * consume starts a new operation. When flush comes before any data, it only flushes downstream and
 * the token is never called.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	/// <summary> Implements a buffer to operate against PKCS#11, enabling streaming
	/// encryption/decryption.
	/// </summary>
	
	public class PKCS11MultiPartCipherConsumer:PKCS11CipherConsumer
	{
		/// <summary>
		/// True until the token operation starts, and set again after each final call.
		/// </summary>
		private bool mustInit;
		
		public PKCS11MultiPartCipherConsumer(DataConsumer nextConsumer, PKCS11CipherParams params_Renamed):base(nextConsumer, params_Renamed)
		{
			mustInit = true;
		}
		
		public override void  consume(ByteBufferRef ref_Renamed)
		{
			CipherResult cr;
			// The lock covers only the start, and the update runs outside it.
			lock (this)
			{
				if (mustInit)
				{
					init();
					mustInit = false;
				}
			}
			CryptokiFunctions functions = @params.getFunctions();
			if (@params.getMode() == 1)
				cr = functions.encryptUpdate(@params.getSession(), ref_Renamed.getBuffer(), ref_Renamed.getOffset(), ref_Renamed.getLen());
			else
				cr = functions.decryptUpdate(@params.getSession(), ref_Renamed.getBuffer(), ref_Renamed.getOffset(), ref_Renamed.getLen());
			if (cr.getResult().getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error during cipher operation :" + cr.getResult());
			
			nextConsumer.consume(new ByteBufferRef(cr.getData()));
		}
		
		public override void  flush()
		{
			lock (this)
			{
				if (mustInit)
					nextConsumer.flush();
				else
				{
					CipherResult cr;
					
					CryptokiFunctions functions = @params.getFunctions();
					if (@params.getMode() == 1)
						cr = functions.encryptFinal(@params.getSession());
					else
						cr = functions.decryptFinal(@params.getSession());
					
					if (cr.getResult().getValue() != PKCS11Constants.CKR_OK)
						throw new DataConsumerException("Error during cipher operation :" + cr.getResult());
					
					sbyte[] crData = cr.getData();
					// The final call may return null or empty data, and then only the flush is
					// passed on.
					if (crData != null && crData.Length > 0)
						nextConsumer.consume(new ByteBufferRef(cr.getData()));
					nextConsumer.flush();
					
					mustInit = true;
				}
			}
		}
	}
}
