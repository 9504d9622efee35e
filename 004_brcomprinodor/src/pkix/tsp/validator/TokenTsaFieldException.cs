namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
	
	
	/// <summary> Validation exception
	/// 
	/// </summary>
	/// <seealso cref="TokenTsaFieldValidator">
	/// </seealso>
	public class TokenTsaFieldException:ValidatorException
	{
		internal static readonly ErrorCode WRONG_CHOICE = new ErrorCode("tsa field is not a directory name");
		internal static readonly ErrorCode MISMATCH_FIELD = new ErrorCode("tsa field differs from certificate subject");
		
		
		private readonly object error;
		
		/// <summary>
		/// Internal so that only the predefined error codes of this class are used.
		/// </summary>
		internal TokenTsaFieldException(ErrorCode error)
		{
			this.error = error;
		}
		
		
		/// <summary> Returns the error.
		/// 
		/// </summary>
		/// <returns> TokenTsaFieldException.ErrorCode
		/// 
		/// </returns>
		public virtual object getError()
		{
			return error;
		}
		
		public override System.String getMessage()
		{
			return (error == null ? base.getMessage() : ObjectImpl.toString(error));
		}
		
		/// <summary> Error code indicating the reason of error</summary>
		internal class ErrorCode:TSPException.ErrorCodeEnum
		{
			public ErrorCode(System.String code):base(code)
			{
			}
		}
	}
}
