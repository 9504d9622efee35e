/*
 * Encrypts or decrypts each incoming buffer in one call through the session's Cryptoki functions
 * and hands the output to the next consumer in the chain. Mode 1 selects encryption, and any other
 * mode value selects decryption. A nonzero result code stops the chain with a
 * DataConsumerException, so nothing is forwarded. Flush does no cipher work and only passes on to
 * the next consumer.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer;

#region Using Directives

using global::com.ms.vjsharp.cor;
using org.apache.log4j;

using Params = br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams;
using Functions = br.com.prinodor.pkcs.pkcs11.CryptokiFunctions;
using Result = br.com.prinodor.pkcs.pkcs11.CipherResult;

#endregion

public class PKCS11SinglePartCipherConsumer : PKCS11CipherConsumer
{
    static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(PKCS11SinglePartCipherConsumer));
    public PKCS11SinglePartCipherConsumer(DataConsumer nextConsumer, Params @params):base(nextConsumer, @params)
    {
    }

    [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
    public override void consume(ByteBufferRef @ref)
    {
        // Runs on every consume call, ahead of the encrypt or decrypt call that uses the session.
        this.init();
        Functions functions = @params.getFunctions();
        Result result = 
            @params.getMode() == 1 ? 
            functions.encrypt(@params.getSession(), @ref.getBuffer(), @ref.getOffset(), @ref.getLen()) : 
            functions.decrypt(@params.getSession(), @ref.getBuffer(), @ref.getOffset(), @ref.getLen());
        if (result.getResult().getValue() != 0L)
            throw new DataConsumerException("Error during cipher operation :" + (result.getResult()).ToString());
        // The forwarded buffer holds only the cipher output, not the input bytes.
        ByteBufferRef resultRef = new ByteBufferRef(result.getData());
        if (cat.isDebugEnabled())
            cat.debug("forwarding :" + (resultRef).ToString());
        nextConsumer.consume(resultRef);
	}

    [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataConsumerException;")]
    public override void flush()
	{
        nextConsumer.flush();
	}
}
