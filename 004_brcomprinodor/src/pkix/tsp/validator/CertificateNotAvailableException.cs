using System;
namespace br.com.prinodor.pkix.tsp.validator
{
	
	
	using System;
	
	/// <summary> Thrown when a certificate validation failed at <code>getSignerCertificate()</code>.
	/// 
	/// </summary>
	/// <seealso cref="TokenValidatorParams#getSignerCertificate() getSignerCertificate">
	/// 
	/// </seealso>
	public class CertificateNotAvailableException:ValidatorException
	{
        public CertificateNotAvailableException()
		{
		}
		
		public override System.String getMessage()
		{
			// The message is a fixed code and not free text.
			return "CERTIFICATE_NOT_AVAILABLE";
		}
	}
}
