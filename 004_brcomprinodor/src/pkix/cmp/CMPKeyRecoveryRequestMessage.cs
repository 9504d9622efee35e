using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;


namespace br.com.prinodor.pkix.cmp
{
	/// <summary> class to encapsulate PKI Body Key Recovery Request, as a CMP Message
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.PKIBody#krr">
	/// </seealso>
	public class CMPKeyRecoveryRequestMessage:CMPCertificateRequestMessage
	{
		/// <summary>No-arg constructor with the message type preset </summary>
		public CMPKeyRecoveryRequestMessage():base(KEY_RECOVERY_REQUEST)
		{
		}
		
		/// <summary>set the body type based on the message type </summary>
		/// <param name="body">the body where we have to put the type
		/// </param>
		/// <param name="msgs">the CertReqMessages encoded in ASN.1
		/// </param>
		public override void  setupPKIBodyType(PKIBody body, CertReqMessages msgs)
		{
			Debug.checkParam(body != null, "body cannot be null");
			Debug.checkParam(msgs != null, "msgs cannot be null");
			// Message type 9, preset in the constructor, pairs with the krr choice. Only a no-arg
			// constructor exists, so request messages are supplied after construction.
			body.setKrr(msgs);
		}
	}
}
