/*
 * A mutable holder for optional validation inputs, where each field starts as null or false. Each
 * validator reads only what it needs. The request, source and hashedMessage validators shown
 * return without checking when their input is null, so the fields that are set decide which
 * comparisons really happen.
 */
namespace br.com.prinodor.pkix.tsp.validator
{
	/// <summary> This class provides needed parameters for the methods in the TSPTokenValidator</summary>
	public class TokenValidatorParams
	{
		public virtual TSPRequest getRequest()
		{
			return request;
		}
		
		public virtual java.security.cert.X509Certificate getSignerCertificate()
		{
			return signerCertificate;
		}
		
		public virtual java.io.InputStream getSource()
		{
			return source;
		}
		
		public virtual br.com.prinodor.pkix.x509.X509CertificateImpl[] getTrustedCertificates()
		{
			return trustedCertificates;
		}
		
		public virtual sbyte[] getHashedMessage()
		{
			return hashedMessage;
		}
		
		public virtual void  setRequest(TSPRequest request)
		{
			this.request = request;
		}
		
		public virtual void  setSignerCertificate(java.security.cert.X509Certificate certificate)
		{
			signerCertificate = certificate;
		}
		
		public virtual void  setSource(java.io.InputStream stream)
		{
			// TokenSourceMatchValidator reads this stream to compute a message imprint with the
			// token's hash algorithm.
			source = stream;
		}
		
		public virtual void  setTrustedCertificates(br.com.prinodor.pkix.x509.X509CertificateImpl[] impls)
		{
			trustedCertificates = impls;
		}
		
		public virtual void  setSignerCertificateTrusted(bool trusted)
		{
			signerCertificateTrusted = trusted;
		}
		
		public virtual bool isSignerCertificateTrusted()
		{
			return signerCertificateTrusted;
		}
		
		/// <summary>
		/// TokenHashMatchValidator compares this array byte by byte with the token's hashed
		/// message.
		/// </summary>
		public virtual void  setHashedMessage(sbyte[] aHashedMessage)
		{
			this.hashedMessage = aHashedMessage;
		}
		
		/// <summary>
		/// A null value means the input was not supplied, and the matching check then passes
		/// without comparing.
		/// </summary>
		private java.io.InputStream source = null;
		private TSPRequest request = null;
		private sbyte[] hashedMessage = null;
		private java.security.cert.X509Certificate signerCertificate = null;
		private br.com.prinodor.pkix.x509.X509CertificateImpl[] trustedCertificates = null;
		/// <summary>
		/// Defaults to false until setSignerCertificateTrusted is called.
		/// </summary>
		private bool signerCertificateTrusted = false;
	}
}
