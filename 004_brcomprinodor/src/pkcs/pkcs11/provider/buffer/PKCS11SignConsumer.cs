/*
 * Base for signing stages that holds the sign parameters. init() calls signInit with the session,
 * mechanism, parameter bytes and key, and throws DataConsumerException on any non-OK code.
 * PKCS11MultiPartSignConsumer calls it before the first update or at flush.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public abstract class PKCS11SignConsumer : FilterDataConsumer
	{
		public readonly PKCS11SignParams @params;
		public abstract override void consume(ByteBufferRef buf);
        public abstract override void flush();
		
		public PKCS11SignConsumer(DataConsumer nextConsumer, PKCS11SignParams params_Renamed):base(nextConsumer)
		{
			this.@params = params_Renamed;
		}
		
		public virtual void  init()
		{
			CryptokiFunctions functions = @params.getFunctions();
			ReturnValue rv = functions.signInit(@params.getSession(), @params.getMechanism(), @params.getParams(), @params.getKey());
			
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error initializing token  for signing. Return value:" + rv);
		}
	}
}
