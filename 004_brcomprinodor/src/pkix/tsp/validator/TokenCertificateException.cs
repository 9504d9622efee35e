using System;
using br.com.prinodor.pkix.tsp;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.tsp.validator
{
	
	
	
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	
	/// <summary> Exceptions involving the token's certificate.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
	public partial class TokenCertificateException:ValidatorException
	{
		internal static readonly ErrorCode WRONG_EXTENDED_KEY_USAGE = new ErrorCode("wrong extended key usage");
		internal static readonly ErrorCode CERTIFICATE_NOT_TRUSTED = new ErrorCode("certificate not trusted");
		/// <summary>
		/// This is the base for the error codes this exception can carry.
		/// </summary>
		[JavaFlags(42)]
        internal class ErrorCode:TSPException.ErrorCodeEnum
		{
			public ErrorCode(System.String code):base(code)
			{
			}
		}
		
		/// <summary> Contains the error represented as an object.
		/// 
		/// </summary>
        private object error;
		
		internal TokenCertificateException(ErrorCode error)
		{
			this.error = error;
		}
		
		/// <summary>
		/// This form keeps the underlying failure, such as a chain validation error, as the cause.
		/// </summary>
		internal TokenCertificateException(ErrorCode error, java.lang.Throwable cause):base(cause)
		{
			this.error = error;
		}
		
		public virtual System.Object getError()
		{
			return error;
		}
		
		public override System.String getMessage()
		{
			// If there is a code, its text is the message. Without one, the inherited message is
			// used.
			return (error != null) ? error.ToString() : base.getMessage();
		}
	}
}
