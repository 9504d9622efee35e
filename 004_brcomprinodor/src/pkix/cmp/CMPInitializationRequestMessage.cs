using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;


namespace br.com.prinodor.pkix.cmp
{
	/// <summary> Class to encapsulate Initialization Request PKI Body of a CMP Message</summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.PKIBody#ir">
	/// </seealso>
	public class CMPInitializationRequestMessage:CMPCertificateRequestMessage
	{
		/// <summary>no-arg constructor with the message type preset </summary>
		public CMPInitializationRequestMessage():base(INITIALIZATION_REQUEST)
		{
		}
		
		/// <summary>constructor</summary>
		/// <param name="certReqMessages">the CRMF certification request to create this object with
		/// </param>
		public CMPInitializationRequestMessage(CRMFCertificateRequestMessages certReqMessages):base(INITIALIZATION_REQUEST, certReqMessages)
		{
		}
		
		/// <summary>set the body type based on the message type </summary>
		/// <param name="body">the body where we have to put the type
		/// </param>
		/// <param name="msgs">the CertReqMessages encoded in ASN.1
		/// </param>
		public override void  setupPKIBodyType(PKIBody body, CertReqMessages msgs)
		{
			// Both arguments are checked before the body is changed, so a null argument leaves the
			// body untouched.
			Debug.checkParam(body != null, "body cannot be null");
			Debug.checkParam(msgs != null, "msgs cannot be null");
			// Message type 0, passed to the base by both constructors, pairs with the ir choice
			// set here. Changing one without the other makes the type and the body disagree.
			body.setIr(msgs);
		}
	}
}
