/*
 * Identifies a responder by its distinguished name, built either from an X509Principal or from a
 * decoded ResponderID of the byName choice. When no ResponderID was decoded, getResponderID
 * creates the ASN.1 form from the name. identifyThisCert matches a certificate whose subject name
 * equals this name.
 */
namespace br.com.prinodor.pkix.ocsp
{
	using System;
	
	public partial class ResponderName : ResponderIdentifier
	{
		private br.com.prinodor.pkix.ocsp.asn1.ResponderID responderID;
		private  br.com.prinodor.pkix.x509.X509Principal name;
		/// <summary>
		/// Rejects a null name and a name with no components.
		/// </summary>
		public ResponderName(br.com.prinodor.pkix.x509.X509Principal responderName)
		{
			if (responderName == null)
				throw new java.lang.IllegalArgumentException("responderName cannot be null");
			if (responderName.getComponents().Length == 0)
				throw new java.lang.IllegalArgumentException("responderName cannot be empty");
			this.name = responderName;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		public ResponderName(br.com.prinodor.pkix.ocsp.asn1.ResponderID responderID)
		{
			if (responderID == null)
				throw new java.lang.IllegalArgumentException("responderID cannot be null");
			if (((br.com.prinodor.asn1.ASN1Choice) responderID).which() != 0)
				throw new java.lang.IllegalArgumentException("responderID must be 'byName'");
			try
			{
				this.name = new br.com.prinodor.pkix.x509.X509Principal(responderID.getByName());
			}
			catch (br.com.prinodor.pkix.x509.X509Exception)
			{
				throw new OCSPEncodingException("Failure on decoding responder's name");
			}
			this.responderID = responderID;
		}
		public override br.com.prinodor.pkix.ocsp.asn1.ResponderID getResponderID()
		{
			if (responderID == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.ResponderID asnResponderID = new br.com.prinodor.pkix.ocsp.asn1.ResponderID();
				asnResponderID.setByName(name.getX509Name());
				this.responderID = asnResponderID;
			}
			return responderID;
		}
		/// <summary>
		/// True when the certificate's subject is this name.
		/// </summary>
		public override System.Boolean identifyThisCert(java.security.cert.X509Certificate cert)
		{
			return name.Equals(new br.com.prinodor.pkix.x509.X509Principal(cert.getSubjectDN()));
		}
		
		public virtual br.com.prinodor.pkix.x509.X509Principal getName()
		{
			return name;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public  override System.String _toString()
		{
			return "byName: " + name;
		}
	}
}
