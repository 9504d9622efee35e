/*
 * Cross-certification request message. It passes CROSS_CERTIFICATION_REQUEST to the base request
 * class and stores the CRMF request messages in the ccr alternative of the PKIBody.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPCrossCertificationRequestMessage : CMPCertificateRequestMessage
	{
		public CMPCrossCertificationRequestMessage() : base(CROSS_CERTIFICATION_REQUEST)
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
			
			// This call is the only difference from the plain certification request, which uses
			// setCr.
			body.setCcr(msgs);
		}
	}
}
