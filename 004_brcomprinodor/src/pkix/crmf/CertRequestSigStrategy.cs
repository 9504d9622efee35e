using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	
	/// <summary> This strategy applies the POP method that consists of signing the
	/// certificate request with the entity's private key.
	/// 
	/// </summary>
	public class CertRequestSigStrategy:SignaturePOPStrategy
	{
		public CertRequestSigStrategy():base(0)
		{}
		
		/// <summary> Gets the data that should be signed.
		/// 
		/// </summary>
		/// <returns> Array containing the CertRequest encoded
		/// </returns>
		public override sbyte[] getSignatureInput(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams params_Renamed)
		{
			// The signed input is the encoding of a CertRequest rebuilt from the current request.
			// Signer and verifier must hold the same id, template and controls.
			return certRequest.getCertificateRequest().getBytes();
		}
		
		/// <summary> Gets a suitable <code> java.security.PublicKey </code> to do the
		/// verification.
		/// 
		/// </summary>
		/// <returns> The public key extracted from the CertTemplate
		/// </returns>
		/// <throws>  CRMFException if some error with the certificate public key happens </throws>
		public override java.security.PublicKey getPublicKey(CRMFCertTemplate certTemplate)
		{
			// The key comes from the template itself, so the template must carry a public key for
			// verification.
			return certTemplate.getPublicKey();
		}
		
		/// <summary> Gets a POPOSigningKeyInput ASN.1 element to be sent along with
		/// the POP
		/// 
		/// </summary>
		/// <returns> NULL
		/// </returns>
		public override POPOSigningKeyInput getPOPOSigningKeyInput(CRMFCertTemplate certTemplate, CRMFProviderConfiguration providerConf)
		{
			//I don't need any information about the subject in this strategy
			return null;
		}
		
		public override void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("[CertRequestSigStrategy]");
		}
		
		/// <summary> Verifies the POP
		/// 
		/// </summary>
		/// <returns> a POPVerifyResult that indicates the success of the verification
		/// </returns>
		public override POPVerifyResult verify(CRMFCertTemplate certTemplate, CRMFProviderConfiguration providerConf)
		{
			return new POPVerifyResult(0);
		}
	}
}
