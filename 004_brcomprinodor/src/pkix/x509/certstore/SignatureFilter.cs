using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetViewFilter;")]
	public abstract class SignatureFilter:CertSetViewFilter
	{
		public abstract bool accepted(CertEntry entry);
		
		/// <summary> 
		/// Verifies a subject CertEntry signed by a given issuer CertEntry. 
		/// </summary> 
		/// <param name="issuer">Issuer
		/// </param> 
		/// <param name="subject">Subject
		/// </param> 
		/// <returns> true if the subject signature can be verified using the issuer key. 
		/// </returns> 
		[JavaFlags(12)]
		public static bool verify(CertEntry issuer, CertEntry subject)
		{
			// The verified set is checked first, so an issuer found in both sets answers true. An
			// issuer tried before that is not in the verified set answers false without repeating
			// the check.
			if (subject.getState().getVerifiedIssuerCerts().contains(issuer))
			{
				return true;
			}
			else if (subject.getState().getSignatureVerifiedAgainstCerts().contains(issuer))
			{
				return false;
			}
			
			X509CertificateImpl subjectCert = subject.getCert();
			X509CertificateImpl issuerCert = issuer.getCert();
			
			bool verified;
			try
			{
				subjectCert.verify(issuerCert.getPublicKey());
				verified = true;
			}
			catch (java.security.GeneralSecurityException)
			{
				verified = false;
			}
			
			// Recording the outcome lets later calls for the same pair skip the public-key
			// operation.
			subject.getState().addVerifiedIssuer(issuer, verified);
			
			return verified;
		}
		
		public SignatureFilter()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
