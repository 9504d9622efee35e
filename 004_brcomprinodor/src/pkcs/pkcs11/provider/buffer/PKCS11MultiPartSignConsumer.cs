/*
 * Signs a stream on the token. The first consume calls signInit and each chunk goes to signUpdate.
 * Flush runs signFinal, forwards the signature as one buffer, flushes downstream and resets for
 * the next signature.
 */
using br.com.prinodor.pkcs.pkcs11;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11MultiPartSignConsumer:PKCS11SignConsumer
	{
		private bool mustInit;
		private static readonly Logger log=Logger.getLogger(typeof(PKCS11MultiPartSignConsumer));
		
		public PKCS11MultiPartSignConsumer(DataConsumer nextConsumer, PKCS11SignParams params_Renamed):base(nextConsumer, params_Renamed)
		{
			mustInit = true;
		}
		
		public override void  consume(ByteBufferRef ref_Renamed)
		{
			// Signing starts on the first chunk, or at flush when no chunk arrived.
			if (mustInit)
			{
				init();
				mustInit = false;
			}
			
			CryptokiFunctions functions = @params.getFunctions();
			ReturnValue rv = functions.signUpdate(@params.getSession(), ref_Renamed.getBuffer(), ref_Renamed.getOffset(), ref_Renamed.getLen());
			
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error during sign operation :" + rv);
			
		}
		
		public override void  flush()
		{
			// A flush with no data before it still starts the operation, so the result is the
			// signature of empty data.
			if (mustInit)
			{
				init();
				mustInit = false;
			}
			
			CryptokiFunctions functions = @params.getFunctions();
			SignResult sr = functions.signFinal(@params.getSession());
			
			if (log.isDebugEnabled())
				log.debug(sr);
			
			if (sr.getResult().getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error during cipher operation :" + sr.getResult());
			
			// The signature reaches the next consumer only here, never from consume.
			nextConsumer.consume(new ByteBufferRef(sr.getData()));
			nextConsumer.flush();
			
			// Resetting lets the next consume begin a fresh signing operation with signInit.
			mustInit = true;
		}
	}
}
