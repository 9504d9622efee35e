using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509;





namespace br.com.prinodor.pkix.cmp
{
	///<summary> Class to encapsulate Initialization Response PKI Body of a CMP Message </summary>
	///  @see br.com.prinodor.pkix.cmp.CMPMessage
	///  @see br.com.prinodor.pkix.cmp.asn1.PKIBody#ip 
	public class CMPInitializationResponseMessage:CMPCertificateResponseMessage
	{
		///<summary> No-arg constructor with the message type preset </summary>
		public CMPInitializationResponseMessage():base(INITIALIZATION_RESPONSE)
		{
		}
		
		/// <summary> Set the body type based on the message type</summary>
		/// <param name="body">The body where we have to put the type 
		/// </param>
		/// <param name="msg">the CertRepMessage in the body
		/// </param>
		public override void  setupPKIBodyType(PKIBody body, CertRepMessage msg)
		{
			Debug.checkParam(body != null, "body cannot be null");
			Debug.checkParam(msg != null, "msg cannot be null");
			// Message type 1, preset in the constructor, pairs with the ip choice. Keep the two in
			// step.
			body.setIp(msg);
		}
	}
}
