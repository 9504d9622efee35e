using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.sdk.certificate.exceptions;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// Verifies if certificates is inside a period.
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
	public class ValidityDateVerifier : ICertificateVerifier
	{
		private java.util.Date baseDate;
		/// <summary>
		/// baseDate must be non-null. Certificates are checked against this fixed date, not the
		/// current time.
		/// </summary>
		public ValidityDateVerifier(java.util.Date baseDate)
		{
			this.baseDate = baseDate;
		}
		
		/// <summary>
		/// <ul>
		/// <li>Verifies if the base date is in the certificate validity time period.</li>
		/// </ul>
		/// </summary>
		/// <param name="cert">X509 certificate</param>
		[JavaThrownExceptions("2;br/com/prinodor/sdk/certificate/exceptions/NotAfterException;br/com/prinodor/sdk/certificate/exceptions/NotBeforeException;")]
		public  virtual  void  verify(X509CertificateImpl cert)
		{
            java.util.Date date1 = cert.getNotBefore();
            java.util.Date date2 = cert.getNotAfter();
			// Both tests are strict, so a base date equal to notBefore or notAfter passes. The
			// notBefore test runs first and wins when both would fail.
			if (baseDate.before(date1))
				throw new NotBeforeException();
			if (baseDate.after(date2))
				throw new NotAfterException();
		}

		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
