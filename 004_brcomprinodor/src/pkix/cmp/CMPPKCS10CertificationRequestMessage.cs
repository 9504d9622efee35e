/*
 * Wraps one PKCS #10 CertificationRequest as a CMP p10cr body: getBody puts the request into a
 * PKIBody, and decodeBody takes it back out.
 */
namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// PKCS #10 certification request body (type 4): a plain CertificationRequest instead of
	/// CRMF request messages.
	/// </summary>
	public class CMPPKCS10CertificationRequestMessage : CMPMessage
	{
		/// <summary>
		/// Null until it is given to the constructor or read by decodeBody.
		/// </summary>
		private br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest request;
		
		public CMPPKCS10CertificationRequestMessage() : base(PKCS10_CERTIFICATION_REQUEST)
		{
		}
		
		public CMPPKCS10CertificationRequestMessage(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest request) : base(PKCS10_CERTIFICATION_REQUEST)
		{
			// The one-argument constructor refuses null, while the no-argument one leaves the
			// request for decodeBody to set.
			global::br.com.prinodor.debug.Debug.checkParam(request != null, "request cannot be null");
			this.request = request;
		}
		
		public virtual br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest getCertificationRequest()
		{
			return request;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			// A missing request is an error rather than an empty body.
			if (request == null)
				throw new CMPException("certification request not set");
			return new br.com.prinodor.pkix.cmp.asn1.PKIBody().setP10cr(request);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, CMPProviderConfiguration providerConf)
		{
			global::br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			// Replaces any request given to the constructor.
			request = body.getP10cr();
		}
		
		public override void  bodyToString(global::java.lang.StringBuffer sb, global::System.String tab)
		{
			// An unset request prints as null.
			if (request != null)
				request.toString(tab + "\t", sb);
			else
				sb.append("null");
		}
	}
}
