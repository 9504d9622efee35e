/*
 * Signs each incoming buffer in a single call through the session's Cryptoki functions. The
 * signature bytes are wrapped in a new buffer ref and passed to the next consumer. A nonzero
 * result code throws a DataConsumerException before anything is forwarded. Flush only forwards to
 * the next consumer.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer;

#region Using Directives

using global::com.ms.vjsharp.cor;
using java.lang;

using Params = br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignParams;
using CipherResult = br.com.prinodor.pkcs.pkcs11.CipherResult;
using Functions = br.com.prinodor.pkcs.pkcs11.CryptokiFunctions;
using Result = br.com.prinodor.pkcs.pkcs11.SignResult;

#endregion

public class PKCS11SinglePartSignConsumer : PKCS11SignConsumer
{
    public PKCS11SinglePartSignConsumer(DataConsumer nextConsumer, Params @params):base(nextConsumer, @params)
	{
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
	public override void consume(ByteBufferRef @ref)
	{
		// Runs on every consume call, before sign uses the session.
		this.init();
		Result result = @params.getFunctions().sign(@params.getSession(), @ref.getBuffer(), @ref.getOffset(), 
			@ref.getLen());
        if (result.getResult().getValue() != 0L)
            throw new DataConsumerException("Error during cipher operation :" + (result.getResult()).ToString());
		nextConsumer.consume(new ByteBufferRef(result.getData()));
	}

	[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
	public override void  flush()
	{
		nextConsumer.flush();
	}
}
