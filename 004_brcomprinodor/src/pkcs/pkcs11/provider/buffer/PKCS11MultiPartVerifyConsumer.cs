/*
 * Verifies a signature over streamed data on the token. The first consume starts verification,
 * each chunk goes to verifyUpdate, and verify(sigBuf) runs verifyFinal with the signature bytes
 * and returns the outcome. It takes no next consumer, and flush does nothing, so the result comes
 * only from verify's return value. After verify returns true or false, the next consume starts a
 * new operation.
 */
using br.com.prinodor.pkcs.pkcs11;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS11MultiPartVerifyConsumer:PKCS11VerifyConsumer
	{
		private static readonly Category cat=Category.getInstance(typeof(PKCS11MultiPartVerifyConsumer));
		private bool mustInit;
		
		public PKCS11MultiPartVerifyConsumer(PKCS11SignParams params_Renamed):base(params_Renamed)
		{
			mustInit = true;
		}
		
		public override void  consume(ByteBufferRef ref_Renamed)
		{
			if (mustInit)
			{
				init();
				mustInit = false;
			}
			
			CryptokiFunctions functions = @params.getFunctions();
			ReturnValue rv = functions.verifyUpdate(@params.getSession(), ref_Renamed.getBuffer(), ref_Renamed.getOffset(), ref_Renamed.getLen());
			
			if (rv.getValue() != PKCS11Constants.CKR_OK)
				throw new DataConsumerException("Error during verify peration :" + rv);
		}

        /// <summary>
        /// Flush leaves the token operation open, and only verify ends it.
        /// </summary>
        public override void flush()
        {
        }
        public override bool verify(ByteBufferRef sigBuf)
        {
            // Verifying starts here when no chunk arrived, so empty data is verified too.
            if (mustInit)
            {
                init();
                mustInit = false;
            }
            CryptokiFunctions functions = @params.getFunctions();
            ReturnValue rv = functions.verifyFinal(@params.getSession(), sigBuf.extractContents());
            // A bad signature returns false; the token operation has ended, so the next consume
            // calls verifyInit again.
            if (rv.getValue() == PKCS11Constants.CKR_SIGNATURE_INVALID)
            {
                cat.warn("signature invalid");
                mustInit = true;
                return false;
            }

            if (rv.getValue() != PKCS11Constants.CKR_OK)
            {
                cat.warn("signature error");
                throw new DataConsumerException("Error during verify operation :" + rv);
            }

            // Resetting after success lets the same instance verify another stream.
            mustInit = true;

            return true;
        }
    }
}
