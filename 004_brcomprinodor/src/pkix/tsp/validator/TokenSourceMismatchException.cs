namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	
	
	/// <summary> this exception is thrown in case of mismatch of the source data and
	/// the hashed data within the token. This is part of the TokenSourceMatchValidator
	/// 
	/// </summary>
	public class TokenSourceMismatchException:ValidatorException
	{
		
		private readonly java.io.InputStream source;
		
		/// <summary> Constructor for TokenSourceMismatchException.
		/// 
		/// </summary>
		/// <param name="source">source data as mentioned in TokenMainValidator.
		/// </param>
		public TokenSourceMismatchException(java.io.InputStream source)
		{
			// Keeps the stream only for reporting; by now it has already been consumed.
			this.source = source;
		}
		
		/// <summary> Getter for source data
		/// 
		/// </summary>
		/// <returns> the stream given as parameter when calling the validator's method
		/// 
		/// </returns>
		public virtual java.io.InputStream getSource()
		{
			return source;
		}
		
		public override System.String getMessage()
		{
			return "source hash mismatches the token hashed message";
		}
	}
}
