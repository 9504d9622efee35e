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
		/// <summary>
		/// This is the base for the error codes this exception can carry.
		/// </summary>
		[JavaFlags(42)]
        private class ErrorCode:TSPException.ErrorCodeEnum
		{
			public ErrorCode(System.String code):base(code)
			{
			}
		}

        private object error;

        /// <summary>
        /// The constructor is private, so it can only be created inside this class, for example
        /// from its other partial part.
        /// </summary>
        private TokenESSAtributeException(ErrorCode error)
        {
            this.error = error;
        }

        public override System.Object getError()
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
