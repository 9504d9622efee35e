/*
 * A PKCS#7 signed message. Signer informations can be added and listed, and certificates and CRLs
 * can be read. A signature is checked against a signer named either by issuer plus serial number
 * together with a public key, or by a certificate. Verification returns nothing, so a failed check
 * arrives as a PKCS7MessageException or a GeneralSecurityException.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface SignedMessageInterface
	{
		/// <summary>
		/// Marked obsolete; each obsolete overload has a counterpart below that takes the same
		/// arguments plus a PKCS7ProviderConfiguration.
		/// </summary>
		[System.Obsolete]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		void  verifySignature(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber, java.security.PublicKey key);
		
		[System.Obsolete]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		void  verifySignature(java.security.cert.Certificate certificate);
		
		/// <summary>
		/// The issuer and serial number pick out the signer, the key is the one to check with, and
		/// the provider configuration is the extra argument.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		void  verifySignature(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber, java.security.PublicKey key, PKCS7ProviderConfiguration providerconf);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		void  verifySignature(java.security.cert.Certificate certificate, PKCS7ProviderConfiguration providerconf);
		
		void  addSignerInformation(SignerInformation signerInformation);
		
		/// <summary>
		/// Returns a raw java.util.List, so its elements come back as Object and need a cast.
		/// </summary>
		java.util.List getSignerInformations();
		
		br.com.prinodor.pkix.x509.CertificateSet getCertificates();
		
		br.com.prinodor.pkix.x509.CertificateRevocationSet getCRLs();
	}
}
