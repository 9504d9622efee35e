namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	using ReturnValue = br.com.prinodor.pkcs.pkcs11.ReturnValue;

	/// <summary>
	/// Verifies a signature over the last consumed block in a single token call.
	/// </summary>
	public class PKCS11SinglePartVerifyConsumer : PKCS11VerifyConsumer
	{
		/// <summary>
		/// Holds a private copy of the most recent block, so only the last block passed to consume
		/// is verified; earlier blocks are dropped.
		/// </summary>
		private ByteBufferRef lastBlock;

		//~ Constructors
		// ///////////////////////////////////////////////////////////
		/// <summary>
		/// </summary>
		/// <param name="params"></param>
		public PKCS11SinglePartVerifyConsumer(PKCS11SignParams @params) : base(@params)
		{
		}

		//~ Methods
		// ////////////////////////////////////////////////////////////////
		/// <summary>
		/// </summary>
		/// <param name="ref_Renamed"></param>
		/// <exception cref="DataConsumerException"></exception>
		public override void  consume(ByteBufferRef ref_Renamed)
		{
			// The copy is needed because callers may reuse the referenced array after consume
			// returns.
			lastBlock = ref_Renamed.copy();
		}
		
		public override void  flush()
		{
		}
		
		/// <summary>
		/// </summary>
		/// <param name="sigBuf"></param>
		/// <exception cref="DataConsumerException"></exception>
		/// <returns></returns>
		public override bool verify(ByteBufferRef sigBuf)
		{
			// The token operation is initialised per verify call, so each verify is a fresh
			// single-part operation.
			init();
			br.com.prinodor.pkcs.pkcs11.CryptokiFunctions functions = @params.getFunctions();
			ReturnValue ret = functions.verify(@params.getSession(), lastBlock.getBuffer(), lastBlock.getOffset(), lastBlock.getLen(), sigBuf.extractContents());
			// An invalid signature is a normal false result; any other non-OK code is reported as
			// an error.
			if (ret.getValue() == br.com.prinodor.pkcs.pkcs11.PKCS11Constants.CKR_SIGNATURE_INVALID)
			{
				return false;
			}
			else if (ret.getValue() != br.com.prinodor.pkcs.pkcs11.PKCS11Constants.CKR_OK)
			{
				throw new DataConsumerException("Error during verify peration :" + ret);
			}
			return true;
		}
	}
}
