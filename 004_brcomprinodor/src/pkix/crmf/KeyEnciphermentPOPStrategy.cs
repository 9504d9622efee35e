using System;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
	/// How a key encipherment proof of possession is given:
	/// <PRE>
	/// POPOPrivKey ::= CHOICE {
	///     thisMessage       [0] BIT STRING,
	///     subsequentMessage [1] SubsequentMessage,
	///     dhMAC             [2] BIT STRING }
	/// </PRE>
	/// </summary>
	public abstract class KeyEnciphermentPOPStrategy
	{
		public const int SUBSEQUENT_MESSAGE = 0;
		public const int THIS_MESSAGE = 1;
		
		private int type;
		
		public KeyEnciphermentPOPStrategy(int type)
		{
			this.type = type;
		}
		
		public virtual int getType()
		{
			return type;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract POPVerifyResult verify(CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf, POPVerificationParams verParams);
		
		public abstract void  toStringValue(java.lang.StringBuffer sb, String tab);
		
		/// <summary>Puts the alternative of this strategy into popPrivKey.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public abstract void  fillPOPOPrivKey(POPOPrivKey popPrivKey, CRMFCertificateRequest certRequest, CRMFProviderConfiguration providerConf);
		
		/// <summary>The strategy of the alternative decoded in key; dhMAC has none.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public static KeyEnciphermentPOPStrategy getInstance(POPOPrivKey key)
		{
			if (key.isThisMessage())
				return new ThisMessageKeyEncStrategy(key.getThisMessage().getContent());
			if (key.isSubsequentMessage())
				return new SubsequentMsgKeyEncStrategy(key.getSubsequentMessage());
			throw new ProofOfPossessionException("dhMAC proof of possession not supported");
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, String tab)
		{
			toStringValue(sb, tab);
		}
	}
}
