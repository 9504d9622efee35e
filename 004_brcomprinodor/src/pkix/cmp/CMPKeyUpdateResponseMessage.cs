using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;


namespace br.com.prinodor.pkix.cmp
{
	/// <summary> class to encapsulate PKI Body Key Update Response, as response to a
	/// KeyUpdate CMP Message
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.PKIBody#kup">
	/// </seealso>
	public class CMPKeyUpdateResponseMessage:CMPCertificateResponseMessage
	{
		/// <summary>No-arg constructor with the TYPE_XXX preset to the message </summary>
		public CMPKeyUpdateResponseMessage():base(KEY_UPDATE_RESPONSE)
		{
		}
		
		/// <summary>set the body type based on the message type </summary>
		/// <param name="body">the body where we have to put the type
		/// </param>
		/// <param name="msg">the CertRepMessage  in ASN.1
		/// </param>
		public override void  setupPKIBodyType(PKIBody body, CertRepMessage msg)
		{
			// Message type 8, preset in the constructor, pairs with the kup choice. The two must
			// stay in step.
			body.setKup(msg);
		}
	}
}
