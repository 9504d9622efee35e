namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	using ReturnValue = br.com.prinodor.pkcs.pkcs11.ReturnValue;

	using CipherResult = br.com.prinodor.pkcs.pkcs11.CipherResult;

	using CryptokiFunctions = br.com.prinodor.pkcs.pkcs11.CryptokiFunctions;
	/// <summary>
	/// This class allows to verify and recover data with a PKCS11 token and
	/// passes the recovered data to the next consumer.
	/// </summary>
	public class PKCS11VerifyRecoverConsumer : FilterDataConsumer
	{
		/// <summary>
		/// Session, mechanism and key used to initialise each verify-recover operation.
		/// </summary>
		private readonly PKCS11SignRecoverParams params_Renamed;
		
		/// <summary>
		/// </summary>
		/// <param name="nextConsumer"></param>
		public PKCS11VerifyRecoverConsumer(DataConsumer nextConsumer, PKCS11SignRecoverParams Params) : base(nextConsumer)
		{
			params_Renamed = Params;
		}
		
		/// <summary>
		/// </summary>
		/// <param name="buf"></param>
		/// <exception cref="DataConsumerException"></exception>
		/// <returns></returns>
		public override void  consume(ByteBufferRef buf)
		{
			CryptokiFunctions pkcs11 = params_Renamed.getFunctions();
			// Each consumed buffer starts its own verify-recover operation, so every buffer must
			// hold one complete signature.
			ReturnValue ret = pkcs11.verifyRecoverInit(params_Renamed.getSession(), params_Renamed.getMechanism(), params_Renamed.getParams(), params_Renamed.getKey());
			if (ret.getValue() != br.com.prinodor.pkcs.pkcs11.PKCS11Constants.CKR_OK)
			{
				throw new DataConsumerException("Error initializing token for sign recover:" + ret);
			}
			
			// The token returns the recovered data; only then is it passed on, so the next
			// consumer never sees data from a failed recovery.
			CipherResult result = pkcs11.verifyRecover(params_Renamed.getSession(), buf.extractCompleteArray());
			if (result.getResult().getValue() != br.com.prinodor.pkcs.pkcs11.PKCS11Constants.CKR_OK)
			{
				throw new DataConsumerException("Error executing sign recover:" + result.getResult());
			}
			ByteBufferRef resultRef = new ByteBufferRef(result.getData());
			nextConsumer.consume(resultRef);
		}
		/// <summary>
		/// Nothing is held back here, so flush only forwards to the next consumer.
		/// </summary>
		public override void  flush()
		{
			nextConsumer.flush();
		}
	}
}
