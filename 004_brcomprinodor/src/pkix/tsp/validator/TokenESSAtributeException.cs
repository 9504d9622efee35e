using System;
using br.com.prinodor.pkix.tsp;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.tsp.validator
{
	
	
	
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	
	/// <summary> Exceptions involving the token's ESS Attributes.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
	public partial class TokenESSAtributeException:ValidatorException
	{
		internal static readonly ErrorCode ATTRIBUTE_ABSENT = new ErrorCode("signing certificate attribute absent");
		internal static readonly ErrorCode ISSUER_DN_ABSENT = new ErrorCode("issuer DN absent");
		internal static readonly ErrorCode MISMATCH_ISSUER_SERIAL = new ErrorCode("issuer serial mismatch");
		internal static readonly ErrorCode MISMATCH_CERT_HASH = new ErrorCode("certificate hash mismatch");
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

        private object error;

        /// <summary>
        /// The constructor is internal, so only the validators in this assembly raise it, with one
        /// of the codes defined here.
        /// </summary>
        internal TokenESSAtributeException(ErrorCode error)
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
