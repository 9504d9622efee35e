/*
 * Certification request message (the cr body). It passes CERTIFICATION_REQUEST to the base request
 * class and, in setupPKIBodyType, places the CRMF request messages into the PKIBody.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPCertificationRequestMessage : CMPCertificateRequestMessage
	{
		public CMPCertificationRequestMessage() : base(CERTIFICATION_REQUEST)
		{
		}
		
		public CMPCertificationRequestMessage(global::br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages certReqMessages) : base(CERTIFICATION_REQUEST, certReqMessages)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void  setupPKIBodyType(global::br.com.prinodor.pkix.cmp.asn1.PKIBody body, global::br.com.prinodor.pkix.crmf.asn1.CertReqMessages msgs)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
				global::br.com.prinodor.debug.Debug.checkParam(msgs != null, "msgs cannot be null");
			}
			
			// Selects the cr alternative; the cross-certification request differs only in using
			// setCcr.
			body.setCr(msgs);
		}
	}
}
