using System;
using br.com.prinodor.pkix.tsp;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.tsp.validator
{
	
	
	using System;
	
	using TSPException = br.com.prinodor.pkix.tsp.TSPException;
	
	/// <summary> Class responsible for exceptions involving the presence of the token in a response.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
	public partial class ResponseTokenPresenceException:ValidatorException
	{
		internal static readonly ErrorCode GRANTED_AND_TOKEN_ABSENT = new ErrorCode("status granted and token absent");
		internal static readonly ErrorCode NOT_GRANTED_AND_TOKEN_PRESENT = new ErrorCode("status not granted and token present");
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
		
		/// <summary>
		/// The constructor is internal, so only validators in this assembly raise it, with one of
		/// the codes defined here.
		/// </summary>
		internal ResponseTokenPresenceException(ErrorCode error)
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
