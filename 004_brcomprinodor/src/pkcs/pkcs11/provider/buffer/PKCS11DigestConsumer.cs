using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11DigestConsumer:FilterDataConsumer
	{
		private bool mustInit;
		private PKCS11DigestParams params_Renamed;
		
		public PKCS11DigestConsumer(DataConsumer nextConsumer, PKCS11DigestParams params_Renamed):base(nextConsumer)
		{
			this.params_Renamed = params_Renamed;
			// The digest is started lazily on the first chunk, or on flush when no data
			// was consumed.
			mustInit = true;
		}
		
		public virtual void  init()
		{
			CryptokiFunctions functions = params_Renamed.getFunctions();
			ReturnValue rv = functions.digestInit(params_Renamed.getSession(), params_Renamed.getMechanism(), params_Renamed.getParams());
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error initializing token  for digesting. Return value:" + rv);
		}
		
		public override void  consume(ByteBufferRef ref_Renamed)
		{
			if (mustInit)
			{
				init();
				mustInit = false;
			}
			
			CryptokiFunctions functions = params_Renamed.getFunctions();
			ReturnValue rv = functions.digestUpdate(params_Renamed.getSession(), ref_Renamed.getBuffer(), ref_Renamed.getOffset(), ref_Renamed.getLen());
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error executing digest  operation. Return value:" + rv);
			
		}
		
		/// <summary>
		/// Runs digestFinal even when nothing was consumed; init is then run first, so the result
		/// is the digest of empty data.
		/// </summary>
		public override void  flush()
		{
			if (mustInit)
			{
				init();
				mustInit = false;
			}
			
			CryptokiFunctions functions = params_Renamed.getFunctions();
			DigestResult dr = functions.digestFinal(params_Renamed.getSession());
			
			if (dr.getResult().getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error finalizing digest  operation. Return value:" + dr.getResult());
			
			nextConsumer.consume(new ByteBufferRef(dr.getData()));
			nextConsumer.flush();
			
			// Reset only after a successful final, so a failure leaves mustInit false.
			mustInit = true;
		}
	}
}
