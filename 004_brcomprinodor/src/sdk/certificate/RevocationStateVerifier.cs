using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.sdk.certificate.exceptions;
using br.com.prinodor.sdk.crl;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;
using br.com.prinodor.pkix.x509.imp;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// Class to verify if certificate revocation state can be verified.
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
	public class  RevocationStateVerifier : ICertificateVerifier
	{
		/// <summary>
		/// Static, so setVerifyCRL changes the setting for every instance at once.
		/// </summary>
		private static bool verifyCRL;
		private CRLManager crlManager;
		private CertificatePath certPath;
		private java.util.Date baseDate;
		
		/// <summary>
		/// The references are kept as given, and none is checked for null here.
		/// </summary>
		public  RevocationStateVerifier(CRLManager crlManager, CertificatePath certPath, java.util.Date baseDate)
		{
			this.crlManager = crlManager;
			this.certPath = certPath;
			this.baseDate = baseDate;
		}

		public static void  setVerifyCRL(bool _verifyCRL)
		{
			verifyCRL = _verifyCRL;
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
