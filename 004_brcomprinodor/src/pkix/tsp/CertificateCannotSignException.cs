namespace br.com.prinodor.pkix.tsp
{
	using System;
	using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
	
	
	
	/// <summary> Exxception thrown when the certificate cannot sign a TSPRequest signature.
	/// This means that one the digital signature bit is not present in the certificate's key usage, or
	/// even that the (optional) extended key usage extended when present, does not contain the id-kp-timeStamping
	/// bit set
	/// Other exceptions are possible
	/// 
	/// </summary>
	public class CertificateCannotSignException:TSPException
	{
		internal static readonly ErrorCode CERT_EXPIRED_OR_NOT_VALID_YET = new ErrorCode("certificate expired or not valid yet");
		internal static readonly ErrorCode WRONG_EXTENDED_KEY_USAGE = new ErrorCode("wrong extended key usage");
		
		private readonly object error;
		private java.security.cert.CertificateException cause;
		
		
		/// <summary> This constructor applies when there is no cause to this exception otherwise, use the one
		/// with the second parameter.
		/// 
		/// </summary>
		/// <param name="error">the error code indicating the reason of error
		/// </param>
		internal CertificateCannotSignException(ErrorCode error)
		{
			this.error = error;
		}
		
		/// <summary>
		/// Keeps the cause in a field of its own as well as passing it to the base class, so
		/// getCertificateException can return it with its specific type.
		/// </summary>
		internal CertificateCannotSignException(ErrorCode error, java.security.cert.CertificateException cause) : base(cause)
		{
			
			this.cause = cause;
			this.error = error;
		}
		
		
		public virtual object getError()
		{
			return error;
		}
		
		public override System.String getMessage()
		{
			// Unlike the other exceptions here, a missing error code gives a null message rather
			// than the base message.
			return (error == null ? null : ObjectImpl.toString(error));
		}
		
		public virtual java.security.cert.CertificateException getCertificateException()
		{
			return cause;
		}
		
		/// <summary> inner error code definition</summary>
		internal class ErrorCode:TSPException.ErrorCodeEnum
		{
			public ErrorCode(System.String code):base(code)
			{
			}
		}
	}
}
