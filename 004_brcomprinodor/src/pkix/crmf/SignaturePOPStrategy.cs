using System;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
	/// What a signature proof of possession signs: the certificate request itself, or a
	/// POPOSigningKeyInput when the template lacks the subject or the public key.
	/// </summary>
	public abstract class SignaturePOPStrategy
	{
		public const int CERT_REQUEST = 0;
		
		private int type;
		
		public SignaturePOPStrategy(int type)
		{
			this.type = type;
		}
		
		public virtual int getType()
		{
			return type;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/EncodingException;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract sbyte[] getSignatureInput(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams verParams);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract java.security.PublicKey getPublicKey(CRMFCertTemplate certTemplate);
		
		/// <summary>The signed input to send, or null when the request itself is signed.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract POPOSigningKeyInput getPOPOSigningKeyInput(CRMFCertTemplate certTemplate, CRMFProviderConfiguration providerConf);
		
		public abstract void  toString(java.lang.StringBuffer sb, String tab);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract POPVerifyResult verify(CRMFCertTemplate certTemplate, CRMFProviderConfiguration providerConf);
		
		/// <summary>
		/// The strategy of a decoded POPOSigningKey: without poposkInput the request was signed;
		/// a POPOSigningKeyInput has no strategy class and is refused.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public static SignaturePOPStrategy getInstance(POPOSigningKey poposk, CRMFProviderConfiguration providerConf)
		{
			if (poposk.hasPoposkInput())
				throw new POPOSigningKeyException("POPOSigningKeyInput not supported");
			return new CertRequestSigStrategy();
		}
		
		public override String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
