using System;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
	/// Proof of possession of a certificate request; the type is the alternative it fills:
	/// <PRE>
	/// ProofOfPossession ::= CHOICE {
	///     raVerified      [0] NULL,
	///     signature       [1] POPOSigningKey,
	///     keyEncipherment [2] POPOPrivKey,
	///     keyAgreement    [3] POPOPrivKey }
	/// </PRE>
	/// </summary>
	public abstract class CRMFProofOfPossession
	{
		public const int RA_VERIFIED = 0;
		public const int SIGNATURE = 1;
		public const int KEY_ENCIPHERMENT = 2;
		public const int KEY_AGREEMENT = 3;
		
		private static readonly String[] typenames = { "raVerified", "signature", "keyEncipherment", "keyAgreement" };
		
		private int type;
		
		public CRMFProofOfPossession(int type)
		{
			this.type = type;
		}
		
		public virtual int getType()
		{
			return type;
		}
		
		/// <summary>The ASN.1 value of the alternative of this type.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract br.com.prinodor.asn1.ASN1Object encodeValue(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf);
		
		public abstract void  toStringValue(java.lang.StringBuffer sb, String tab);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract POPVerifyResult verify(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams verParams);
		
		/// <summary>Builds the ProofOfPossession choice for the given request.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public virtual ProofOfPossession getProofOfPossession(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf)
		{
			ProofOfPossession pop = new ProofOfPossession();
			br.com.prinodor.asn1.ASN1Object value = encodeValue(certRequest, providerConf);
			if (type == SIGNATURE)
				pop.setSignature((POPOSigningKey) value);
			else if (type == KEY_ENCIPHERMENT)
				pop.setKeyEncipherment((POPOPrivKey) value);
			else if (type == KEY_AGREEMENT)
				pop.setKeyAgreement((POPOPrivKey) value);
			else
				pop.setRaVerified(new br.com.prinodor.asn1.ASN1Null());
			return pop;
		}
		
		/// <summary>
		/// The proof of possession decoded in pop: a signature or a key encipherment one. An
		/// raVerified or keyAgreement proof has no class of its own and is refused.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public static CRMFProofOfPossession getInstance(ProofOfPossession pop, CRMFProviderConfiguration providerConf)
		{
			if (pop.isSignature())
				return new SignaturePOP(pop.getSignature(), providerConf);
			if (pop.isKeyEncipherment())
				return new KeyEnciphermentPOP(KeyEnciphermentPOPStrategy.getInstance(pop.getKeyEncipherment()));
			if (pop.isRaVerified())
				throw new RaVerifiedProofOfPossessionException("raVerified proof of possession not supported");
			throw new ProofOfPossessionException("keyAgreement proof of possession not supported");
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, String tab)
		{
			sb.append("[").append(typenames[type]).append(" proof of possession");
			toStringValue(sb, tab + "\t");
			sb.append("]");
		}
		
		public override String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
