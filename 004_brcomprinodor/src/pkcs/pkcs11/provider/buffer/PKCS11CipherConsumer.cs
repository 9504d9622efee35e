/*
 * Base for token cipher stages that holds the cipher parameters. init() starts an encrypt or
 * decrypt operation on the session, chosen by mode. PKCS11MultiPartCipherConsumer calls it before
 * feeding data.
 */
using br.com.prinodor.pkcs.pkcs11;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public abstract class PKCS11CipherConsumer : FilterDataConsumer
	{
		public readonly PKCS11CipherParams @params;
		public abstract override void consume(ByteBufferRef buf);
        public abstract override void flush();
		
		public PKCS11CipherConsumer(DataConsumer nextConsumer, PKCS11CipherParams params_Renamed):base(nextConsumer)
		{
			this.@params = params_Renamed;
		}
		
		public virtual void  init()
		{
			ReturnValue rv;
			CryptokiFunctions functions = @params.getFunctions();
			// Mode 1 selects encryptInit, and every other value selects decryptInit.
			if (@params.getMode() == 1)
				rv = functions.encryptInit(@params.getSession(), @params.getMechanism(), @params.getParams(), @params.getKey());
			else
				rv = functions.decryptInit(@params.getSession(), @params.getMechanism(), @params.getParams(), @params.getKey());
			
			// A non-OK code aborts with DataConsumerException, so the caller never goes on to send
			// updates.
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error initializing token  for cipher mode :" + @params.getMode() + ". Return value:" + rv);
		}
	}
}
