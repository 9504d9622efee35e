/*
 * Base for consumers that check signatures on a PKCS#11 token, holding one parameter object that
 * supplies the function table, session, mechanism, mechanism parameters and key. Subclasses
 * provide consume, flush and verify; init starts the token's verify operation, and the single-part
 * subclass calls it at the start of verify.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	using ReturnValue = br.com.prinodor.pkcs.pkcs11.ReturnValue;


	/// <summary>
	/// allows verifying signatures with a PKCS11 token
	/// </summary>
	public abstract class PKCS11VerifyConsumer : DataConsumer, SignatureVerifier
	{
		public readonly PKCS11SignParams @params;
		// ~ Methods ////////////////////////////////////////////////////////////////
		/// <summary>
		/// </summary>
		/// <param name="buf"></param>
		/// <exception cref="DataConsumerException"></exception>
		/// <returns></returns>
		public abstract void  consume(ByteBufferRef buf);
		public abstract void  flush();
		public abstract bool verify(ByteBufferRef sigBuf);
		// ~ Constructors ///////////////////////////////////////////////////////////
		/// <summary>
		/// </summary>
		/// <param name="params"></param>
		public PKCS11VerifyConsumer(PKCS11SignParams @params)
		{
			this.@params = @params;
		}

		// ~ Methods ////////////////////////////////////////////////////////////////
		/// <summary>
		/// </summary>
		/// <exception cref="DataConsumerException"></exception>
		public virtual void  init()
		{
			br.com.prinodor.pkcs.pkcs11.CryptokiFunctions pkcs11 = @params.getFunctions();
			// In PKCS#11 a verify operation must be initialised on the session before the verify
			// call that uses it; any result other than CKR_OK aborts with the return value in the
			// message.
			ReturnValue ret = pkcs11.verifyInit(@params.getSession(), @params.getMechanism(), @params.getParams(), @params.getKey());
			if (ret.getValue() != br.com.prinodor.pkcs.pkcs11.PKCS11Constants.CKR_OK)
			{
				throw new DataConsumerException("Error initializing token  for verification. Return value:" + ret);
			}
		}
	}
}
