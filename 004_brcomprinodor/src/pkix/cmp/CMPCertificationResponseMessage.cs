/*
 * Certification response message. It passes CERTIFICATION_RESPONSE to the base response class and
 * stores the CertRepMessage in the cp alternative of the PKIBody.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPCertificationResponseMessage : CMPCertificateResponseMessage
	{
		public CMPCertificationResponseMessage() : base(CERTIFICATION_RESPONSE)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void  setupPKIBodyType(global::br.com.prinodor.pkix.cmp.asn1.PKIBody body, global::br.com.prinodor.pkix.cmp.asn1.CertRepMessage msg)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
				global::br.com.prinodor.debug.Debug.checkParam(msg != null, "msg cannot be null");
			}
			
			// The cross-certification response differs only in calling setCcp here.
			body.setCp(msg);
		}
	}
}
