/*
 * Reports a failed token signature check using one of two error codes. The message is the code's
 * text, or the base message when no code is set. The cause constructor keeps the underlying
 * exception.
 */
namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
	
	
	/// <summary> Thrown when the signature within the token could not be validated.
	/// 
	/// </summary>
	/// <seealso cref="TokenSignatureValidator">
	/// </seealso>
	public class TokenSignatureException:ValidatorException
	{
		/// <summary>
		/// TokenSignatureValidator raises this code when the certificate is not valid at the
		/// token's generation time, and raises INVALID_SIGNATURE when signature verification fails.
		/// </summary>
		internal static readonly ErrorCode CERT_EXPIRED_OR_NOT_VALID_YET = new ErrorCode("certificate expired or not valid yet");
		internal static readonly ErrorCode INVALID_SIGNATURE = new ErrorCode("invalid signature");
		
		
		private readonly object error;
		
		internal TokenSignatureException(ErrorCode error)
		{
			this.error = error;
		}
		
		/// <summary>
		/// The cause goes to the base class so the original certificate or PKCS7 exception stays
		/// available.
		/// </summary>
		internal TokenSignatureException(ErrorCode error, java.lang.Throwable cause):base(cause)
		{
			
			this.error = error;
		}
		
		public virtual object getError()
		{
			return error;
		}
		
		public override System.String getMessage()
		{
			// A null code falls back to the base message instead of failing in toString.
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
