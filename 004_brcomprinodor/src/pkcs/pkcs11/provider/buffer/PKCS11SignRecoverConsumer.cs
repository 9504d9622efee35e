/*
 * Runs a single-part sign-recover on the token for each chunk. Every consume calls
 * signRecoverInit, then signRecover on that chunk alone, and forwards the result. Two chunks
 * therefore give two separate signatures, not one over both. Flush only passes on, because no
 * operation is left open between calls.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11SignRecoverConsumer:FilterDataConsumer
	{
		private readonly PKCS11SignRecoverParams params_Renamed;
		
		public PKCS11SignRecoverConsumer(DataConsumer nextConsumer, PKCS11SignRecoverParams params_Renamed):base(nextConsumer)
		{
			this.params_Renamed = params_Renamed;
		}
		
		public override void  consume(ByteBufferRef buf)
		{
			CryptokiFunctions functions = params_Renamed.getFunctions();
			// Init runs on every call, as each signRecover call is a complete single-part
			// operation.
			ReturnValue rv = functions.signRecoverInit(params_Renamed.getSession(), params_Renamed.getMechanism(), params_Renamed.getParams(), params_Renamed.getKey());
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error initializing token for sign recover:" + rv);
			
			SignResult sr = functions.signRecover(params_Renamed.getSession(), buf.getBuffer(), buf.getOffset(), buf.getLen());
			if (sr.getResult().getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error executing sign recover:" + sr.getResult());
			
			ByteBufferRef ref_Renamed = new ByteBufferRef(sr.getData());
			
			nextConsumer.consume(ref_Renamed);
		}
		
		public override void  flush()
		{
			nextConsumer.flush();
		}
	}
}
