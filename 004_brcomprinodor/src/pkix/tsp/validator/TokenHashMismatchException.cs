namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using Tools = br.com.prinodor.misc.Tools;
	
	
	/// <summary> Thrown when the 2 hashes (the one extracted from the token and the given one) did not match
	/// 
	/// </summary>
	/// <seealso cref="TokenHashMatchValidator">
	/// </seealso>
	/// <seealso cref="TokenValidatorParams">
	/// </seealso>
	public class TokenHashMismatchException:ValidatorException
	{
		/// <returns> the hash that was calculated and given to the validator
		/// </returns>
		private sbyte[] givenHash;
		/// <returns> the hash that was extracted from the token for comparison
		/// 
		/// </returns>
		private sbyte[] tokenHash;
		
		/// <summary> construtor</summary>
		/// <param name="givenHash">the calculated given hash
		/// </param>
		/// <param name="tokenHash">the hash within the token
		/// </param>
		public TokenHashMismatchException(sbyte[] givenHash, sbyte[] tokenHash)
		{
			this.givenHash = givenHash;
			this.tokenHash = tokenHash;
		}
		
		/// <summary>Getter for property givenHash.</summary>
		/// <returns> Value of property givenHash.
		/// 
		/// </returns>
		
		public virtual sbyte[] getGivenHash()
		{
			return givenHash;
		}
		
		
		/// <summary>Getter for property tokenHash.</summary>
		/// <returns> Value of property tokenHash.
		/// 
		/// </returns>
		public virtual sbyte[] getTokenHash()
		{
			return tokenHash;
		}
		
		public override System.String getMessage()
		{
			// The hex dump of both hashes is shown only when both are set; otherwise the base
			// message is used.
			if (givenHash != null && tokenHash != null)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				
				sb.Append("givenHash differs from tokenHash\n");
				sb.Append("givenHash=" + Tools.toHex(givenHash) + "\n");
				sb.Append("tokenHash=" + Tools.toHex(tokenHash) + "\n");
				
				return sb.ToString();
			}
			else
				return base.getMessage();
		}
	}
}
