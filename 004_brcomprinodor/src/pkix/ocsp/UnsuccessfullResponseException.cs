/*
 * Wraps a non-successful OCSP response status in an exception. The message is chosen from the
 * status before the base constructor runs, and the status is kept for getStatus.
 */
using System;

namespace br.com.prinodor.pkix.ocsp
{	
	public class UnsuccessfullResponseException : OCSPException
	{
		private static readonly long serialVersionUID = -5845216767214366623L;

		private ResponseStatus status;

		public UnsuccessfullResponseException(ResponseStatus status):base(getMessageFromStatus(status))
		{
			this.status = status;
		}

		public virtual ResponseStatus getStatus()
		{
			return status;
		}
        
		private static System.String getMessageFromStatus(ResponseStatus status)
		{
			// Rejects successful statuses, so this exception never carries one; a null status
			// fails on this call.
			if (status.isSuccessful())
			{
				throw new java.lang.IllegalArgumentException("Onlye errors status can bu used");
			}
			System.String message = null;
			if (status.Equals(ResponseStatus.INTERNAL_ERROR))
			{
				message = "OCSP Responder reached an inconsistent internal state.";
			}
			else if (status.Equals(ResponseStatus.MALFORMED_REQUEST))
			{
				message = "Request does not conform to the OCSP Syntax.";
			}
			else if (status.Equals(ResponseStatus.SIG_REQUIRED))
			{
				message = "OCSP Responder requires the client sign the request in order to construct a response.";
			}
			else if (status.Equals(ResponseStatus.TRY_LATER))
			{
				message = "OCSP Responder is unable to return a status for the requested certificate.";
			}
			else
			{
				// Every status not matched above gets this text, not only the unauthorized one.
				message = "The client is not authorized to make this query to the OCSP Responder";
			}
			return message;
		}
	}
}
