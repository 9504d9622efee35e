using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;


namespace br.com.prinodor.pkix.cmp
{
	/// <summary> class to encapsulate PKI Body Key Update Request, as a CMP Message
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.PKIBody#kur">
	/// </seealso>
	public class CMPKeyUpdateRequestMessage:CMPCertificateRequestMessage
	{
		/// <summary>No-arg constructor with the message type preset </summary>
		public CMPKeyUpdateRequestMessage():base(KEY_UPDATE_REQUEST)
		{
		}
		
		/// <summary>constructor</summary>
		/// <param name="certReqMessages">the CRMF certification request to create this object with
		/// </param>
		public CMPKeyUpdateRequestMessage(CRMFCertificateRequestMessages certReqMessages):base(KEY_UPDATE_REQUEST, certReqMessages)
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
			// Message type 7, passed to the base by both constructors, pairs with the kur choice.
			// Keep the two in step.
			body.setKur(msgs);
		}
	}
}
