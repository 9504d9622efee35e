/*
 * Carries a signature algorithm validation failure: one of two error codes plus a text chosen by
 * the thrower. SignatureAlgorithmValidator builds that text by joining names without a separator,
 * so digest SHA1 with encryption RSA gives "SHA1RSA".
 */
using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	
	using System;
	
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	
	/// <summary> Thrown when a {@link SignatureAlgorithmValidator signature algorithm validator}
	/// fails on validation.
	/// 
	/// </summary>
	/// <seealso cref="SignatureAlgorithmValidator">
	/// 
	/// </seealso>
	public partial class SignatureAlgorithmException:ProfileValidatorException
	{
		internal static readonly ErrorCode SIGNATURE_ALGORITHM_NOT_SUPPORTED = new ErrorCode("signature algorithm not supported");
		internal static readonly ErrorCode KEY_LENGTH_NOT_SUPPORTED = new ErrorCode("key length not supported");
		[JavaFlags(42)]
        internal class ErrorCode:TSPException.ErrorCodeEnum
		{
			public ErrorCode(System.String code):base(code)
			{
			}
		}
		
        private readonly System.String message;
        private readonly System.Object error;


		/// <summary>
		/// The constructor is internal, so only code in this assembly can raise it; the validator
		/// goes to the base class, which returns it from getValidator.
		/// </summary>
		internal SignatureAlgorithmException(ProfileValidator validator, ErrorCode error, System.String message):base(validator)
		{
			this.message = message;
			this.error = error;
		}

		public virtual System.Object getError()
		{
			return error;
		}

		/// <summary>
		/// Returns the thrower's text, not the error code. For a key length failure on a 256-byte
		/// RSA encrypted digest, 8 * 256 gives "RSA2048".
		/// </summary>
		public override System.String getMessage()
		{
			return message;
		}
	}
}
