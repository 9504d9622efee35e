using System;
using br.com.prinodor.pkix.tsp;
namespace br.com.prinodor.pkix.tsp.validator
{
	
	
	
	/// <summary> A response validator which verify if the status of the response could
	/// have a token in it, and if the response contains it or not.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
	/// <seealso cref="ResponseTokenPresenceException">
	/// 
	/// </seealso>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/validator/ResponseValidator;")]
	public class ResponseTokenPresenceValidator:ResponseValidator
	{
		/// <summary> Validates a response according to the status concerning to
		/// the token presence.
		/// 
		/// <p> Validates a response so as to:
		/// <ul><li> Granted (true, true)
		/// <li> Granted with mods (true, true)
		/// <li> Rejection (false, false)
		/// <li> Waiting (false, false)
		/// <li> Revocation warning (false, false)
		/// <li> Revocation notification (false, false)</ul>
		/// 
		/// <b>*</b>such as (*GRANTED, *TOKEN_IS_PRESENT)
		/// 
		/// </summary>
		/// <throws>ResponseTokenPresenceException if the token presence does not match the
		/// response status. </throws>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/validator/ResponseTokenPresenceException;")]
		public virtual void validateResponse(TSPResponse response)
		{
			// The response must have status info, because it is read here without a null check.
			TSPStatus status = response.getStatusInfo().getStatus();
			bool hasToken = response.hasToken();
			
			// Only GRANTED and GRANTED_WITH_MODS require a token. Every other status forbids one.
			bool mustHaveToken = (status.Equals(TSPStatus.GRANTED) || status.Equals(TSPStatus.GRANTED_WITH_MODS));
			
			// Both directions count as errors: a granted response with no token, and any other
			// status that includes a token.
			if (mustHaveToken && !hasToken)
				throw new ResponseTokenPresenceException(ResponseTokenPresenceException.GRANTED_AND_TOKEN_ABSENT);
			else if (!mustHaveToken && hasToken)
				throw new ResponseTokenPresenceException(ResponseTokenPresenceException.NOT_GRANTED_AND_TOKEN_PRESENT);
		}

        #region Java compatibility methods
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0x00408004)]
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // well... just a check to throw a CloneNotSupportedException if the object is not cloneable
            return base.MemberwiseClone();
        }
        #endregion
	}
}
