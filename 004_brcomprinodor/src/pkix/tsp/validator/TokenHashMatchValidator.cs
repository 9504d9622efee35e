namespace br.com.prinodor.pkix.tsp.validator
{
	/// <summary> verifies whether the hashed message within the token and the hashedMessage part
	/// from params matches (byte by byte), if yes, it returns (without execption), otherwise
	/// a TokenHashMismatchException with appropriate parameters will be thrown
	/// 
	/// </summary>
	/// <seealso cref="TokenHashMismatchException">
	/// </seealso>
	public class TokenHashMatchValidator:TokenValidator
	{
		
		public virtual void  validateToken(TSPToken token, TokenValidatorParams @params)
		{
			sbyte[] hashedMessage = @params.getHashedMessage();
			// No expected hash in params means this check is skipped and the token passes it.
			if (hashedMessage == null)
			{
				return ;
			}
			sbyte[] tokenHashedMessage = token.getTokenInfo().getMessageImprint().getHashedMessage();
			
			// Compares the raw digest bytes only; the hash algorithm in the imprint is not checked
			// here.
			if (!java.security.MessageDigest.isEqual(hashedMessage, tokenHashedMessage))
			{
				throw new TokenHashMismatchException(hashedMessage, tokenHashedMessage);
			}
		}
	}
}
