namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using TSPMessageImprint = br.com.prinodor.pkix.tsp.TSPMessageImprint;
	using org.apache.log4j;
	
	
	
	/// <summary> This validator checks whether the data input stream from params(the original data) match
	/// the hash within the token exactly(byte by byte).<br>
	/// In addition, you have to provide the HashAlgorithm (e.g. SHA1), that was used for
	/// hashing the original data within the token. If this hashAlgorithm is not present
	/// within the token or the params-path, an environment exception is thrown.
	/// <br>
	/// </summary>
	public class TokenSourceMatchValidator:TokenValidator
	{
		private static Logger log = Logger.getLogger(typeof(TokenSourceMatchValidator));
		
		/// <summary> performs the validation. Note: this validation calculates the hash of the source
		/// data each time you call it.
		/// 
		/// </summary>
		/// <param name="token">the tsp token to be verified
		/// </param>
		/// <param name="params">TokenValidatorParams, needs to contain a also the source data stream
		/// (SOURCE property)
		/// </param>
		/// <throws>  TokenSourceMismatchException thrown in case of validation error </throws>
		/// <throws>  ValidatorException in case of environment error</throws>
		public virtual void  validateToken(TSPToken token, TokenValidatorParams @params)
		{
			// Without a source stream the check passes; the stream is read to its end, so it
			// cannot be reused for a second validation.
			java.io.InputStream @in = @params.getSource();
			if (@in == null)
			{
				return ;
			}
			TSPMessageImprint tokenImpr = token.getTokenInfo().getMessageImprint();
			// Rehashes with the algorithm named in the token itself, so no algorithm needs to be
			// supplied in params.
			System.String hashAlg = tokenImpr.getHashAlgorithm();
			
			TSPMessageImprint calcImpr = null;
			try
			{
				// Hashing or algorithm errors are environment errors, not a source mismatch.
				calcImpr = new TSPMessageImprint(@in, hashAlg);
			}
			catch (TSPException e)
			{
				throw new ValidatorException(e);
			}
			
			if (log.isDebugEnabled())
			{
				log.debug("comparing 'tokenImprint' with 'calcImprint'...");
				log.debug("tokenImprint=" + tokenImpr);
				log.debug("calcImprint=" + calcImpr);
			}
			
			if (!calcImpr.Equals(tokenImpr))
				throw new TokenSourceMismatchException(@in);
		}
	}
}
