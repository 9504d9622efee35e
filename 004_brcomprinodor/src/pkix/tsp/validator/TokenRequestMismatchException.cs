namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
	
	
	
	/// <summary> Thrown when the request and the validated token did not match in a certain aspect
	/// 
	/// </summary>
	/// <seealso cref="TokenRequestMatchValidator">
	/// </seealso>
	public class TokenRequestMismatchException:ValidatorException
	{
		internal static readonly ErrorCode MISMATCH_MESSAGE_IMPRINT = new ErrorCode("message imprint mismatch");
		internal static readonly ErrorCode MISMATCH_POLICY = new ErrorCode("policy mismatch");
		internal static readonly ErrorCode MISSING_NONCE = new ErrorCode("nonce missing");
		internal static readonly ErrorCode MISMATCH_NONCE = new ErrorCode("nonce mismatch");
		internal static readonly ErrorCode CERT_ABSENT = new ErrorCode("certificate absent");
		internal static readonly ErrorCode CERTSET_PRESENT = new ErrorCode("certificate set present");
		
		private readonly TSPRequest request;
		private readonly object error;
		
		/// <summary>
		/// Internal so that only the validators in this namespace create the exception with their
		/// own error codes.
		/// </summary>
		internal TokenRequestMismatchException(TSPRequest request, ErrorCode error)
		{
			this.request = request;
			this.error = error;
		}
		
		/// <summary> Getter for request within which the error occured
		/// 
		/// </summary>
		/// <returns> request
		/// 
		/// </returns>
		public virtual TSPRequest getRequest()
		{
			return this.request;
		}
		
		
		/// <returns> code indicating the mismatch within the request and the token
		/// 
		/// </returns>
		public virtual object getError()
		{
			return error;
		}
		
		public override System.String getMessage()
		{
			// The error code's string form is the message; with no code the base message is used.
			return (error == null ? base.getMessage() : ObjectImpl.toString(error));
		}
		
		/// <summary> error code</summary>
		internal class ErrorCode:TSPException.ErrorCodeEnum
		{
			public ErrorCode(System.String code):base(code)
			{
			}
		}
	}
}
