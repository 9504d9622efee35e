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

		/// <summary>
		/// With CRL checking on, gets the issuer's CRL through the CRL manager and refuses a
		/// certificate revoked on or before the base date; a CRL that cannot be had is refused too.
		/// </summary>
		[JavaThrownExceptions("2;br/com/prinodor/sdk/certificate/exceptions/CertificateVerifierException;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual void verify(X509CertificateImpl cert)
		{
			if (!verifyCRL)
				return;
			X509CertificateImpl issuerCert = certPath.getCertificate(cert.getIssuer());
			if (issuerCert == null)
				throw new CertificateVerifierException("Issuer certificate not found: " + cert.getIssuer());
			X509CRLImpl crl = crlManager.getCRL(cert, issuerCert);
			if (crl == null)
				throw new CertificateVerifierException("CRL not available for " + cert.getIssuer());
			java.security.cert.X509CRLEntry entry = crl.getRevokedCertificate(cert.getSerialNumber());
			if (entry != null && (baseDate == null || !entry.getRevocationDate().after(baseDate)))
				throw new CertificateVerifierException("Certificate revoked on " + entry.getRevocationDate());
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
