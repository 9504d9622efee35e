using System;
using Debug = System.Diagnostics.Debug;
using org.apache.log4j;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkcs.pkcs12.asn1;

namespace br.com.prinodor.pkcs.pkcs12
{
	/// <summary>The AuthenticatedMessageFactory abstracts the instantiation of the
	/// type of Authenticated Message contained in the asn1 object.
	/// 
	/// </summary>
	public class AuthenticatedMessageFactory
	{
		/// <returns> the only instance of the AuthenticatedMessageFactory.
		/// </returns>
		public static AuthenticatedMessageFactory getInstance()
		{
			return instance;
		}
		
		/// <summary> Creates the proper instance of AuthenticatedMessage based on the
		/// information provided by the asn1 object.
		/// 
		/// </summary>
		/// <param name="ci">object containing the encapsulated AuthenticatedMessage
		/// </param>
		/// <returns> An instance of AuthenticatedMessage
		/// </returns>
		/// <throws>  PKCS12Exception  if something goes wrong during the instantiation of
		/// the proper AuthenticatedMessage.
		/// </throws>
		public virtual AuthenticatedMessage createAuthenticatedMessage(ContentInfo ci, MacData md)
		{
			// The content type OID alone selects the message kind; the MAC data is passed on only
			// for the raw (MAC-protected) branch and ignored for signed content.
			ASN1ObjectIdentifier oi = (ASN1ObjectIdentifier) ci.getContentType();
            string oid = oi.ToString();
			if (cat.isDebugEnabled())
				cat.debug("ci=" + ci + "\n md=" + md);
            if (oid.Equals(PKCS7SignedMessage.OID))
                return new PKCS12SignedAuthMessage(ci.getContent());
            else if (oid.Equals(PKCS7RawMessage.OID))
			{
				// Raw content arrives as an encoded octet string, so it is decoded here and only
				// its inner bytes reach the MAC message.
				ASN1OctetString s = new ASN1OctetString();
				try
				{
					s.decode(ci.getContent().getByteArray());
				}
				catch (DecodingException e)
				{
					// Decoding failures are rewrapped so callers only ever see PKCS12Exception
					// from this method.
					throw new PKCS12Exception("Error decoding octet string", e);
				}
				return new PKCS12MacAuthMessage(s.getByteArray(), md);
			}
			else
				throw new PKCS12Exception("Unsupported Content Type in PFX :" + oid);
		}

		private static readonly Category cat = Category.getInstance(typeof(AuthenticatedMessageFactory));

		private static readonly AuthenticatedMessageFactory instance = new AuthenticatedMessageFactory();
	}
}
