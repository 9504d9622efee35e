/*
 * Attaches a time stamp to an existing signature: the data that gets stamped is the signer's
 * encrypted digest, and the returned token is added to that same signer's unauthenticated
 * attributes.
 */
namespace br.com.prinodor.pkix.tsp
{
	using System;
	
	using br.com.prinodor.pkcs.pkcs7;
	using br.com.prinodor.pkix.x509;
	
	public class SignatureTargetBuilder:TargetBuilder
	{
		new public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		override public System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private SignerInformation signerInfo;
		
		/// <summary>
		/// Fails early with IllegalStateException if the signature value has not been computed,
		/// since there would be nothing to stamp.
		/// </summary>
		public SignatureTargetBuilder(SignerInformation signerInfo)
		{
			if (signerInfo.getEncryptedDigest() == null)
				throw new java.lang.IllegalStateException("encrypted digest not calculated yet");
			this.signerInfo = signerInfo;
		}
		
		/// <summary>
		/// The digest is read again on each call because the signer information is held by
		/// reference rather than copied.
		/// </summary>
		public virtual java.io.InputStream getTargetSource()
		{
			sbyte[] digest = signerInfo.getEncryptedDigest();
			if (digest == null)
				throw new java.lang.IllegalStateException("encrypted digest not calculated");
			return new java.io.ByteArrayInputStream(digest);
		}
		/// <summary>
		/// Creates the unauthenticated attribute list if it is absent, appends the token, and
		/// returns the same signer object changed in place; each call appends one more attribute.
		/// </summary>
		public virtual System.Object prepareTarget(TSPResponse response)
		{
			TSPToken token = response.getToken();
			TokenAttribute tokenAttribute = new TokenAttribute(token);
			if (signerInfo.getUnauthenticatedAttributes() == null)
				signerInfo.setUnauthenticatedAttributes(new AttributeList());
			signerInfo.getUnauthenticatedAttributes().addAttribute(tokenAttribute);
			return signerInfo;
		}
	}
}
