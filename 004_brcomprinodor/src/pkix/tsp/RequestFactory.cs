namespace br.com.prinodor.pkix.tsp
{
	using System;
	
	
	/// <summary> RequestFactory allows for configuring and creating TSPRequests</summary>
	public class RequestFactory
	{
		
		
		/// <summary> initializing fields with defaults</summary>
		public RequestFactory()
		{
			// The defaults ask for a SHA1 imprint, a fresh nonce, and the signer certificate in
			// the response.
			version = Constants.VERSION_1;
			hashAlg = Constants.DEFAULT_MD_ALGORITHM;
			useNonce = true;
			certReq = true;
		}
		
		
		/// <summary> createRequest comes with default options and the target as the given stream</summary>
		/// <param name="in">the input stream of data containing the target to hash
		/// </param>
		public virtual TSPRequest createRequest(java.io.InputStream @in)
		{
			// The stream is hashed here with the current hashAlg, so a later change of setHashAlg
			// does not affect this request.
			TSPRequest request = new TSPRequest(new TSPMessageImprint(@in, hashAlg));
			configureRequest(request);
			
			return request;
		}
		
		/// <summary> This method createRequest comes with default parameters</summary>
		/// <param name="hashAlgorithm">the hash algorithm of given hash
		/// </param>
		/// <param name="hashedMessage">a message that was already hashed
		/// </param>
		public virtual TSPRequest createRequest(System.String hashAlgorithm, sbyte[] hashedMessage)
		{
			TSPRequest request = new TSPRequest(new TSPMessageImprint(hashAlgorithm, hashedMessage));
			configureRequest(request);
			
			return request;
		}
		
		private void  configureRequest(TSPRequest request)
		{
			request.setCertReq(certReq);
			request.setExtensions(extensions);
			// A new nonce is generated for every request created, so two requests from one factory
			// carry different nonces.
			if (useNonce)
				request.generateNonce();
			// A null policy and null extensions are passed through as they are, so the request
			// carries whatever is set on the factory.
			request.setReqPolicy(reqPolicy);
			request.setVersion(version);
		}
		
		
		/// <summary> returns a configured TSPRequest
		/// 
		/// </summary>
		/// <param name="builder">the builder providing the target source
		/// </param>
		public virtual TSPRequest createRequest(TargetBuilder builder)
		{
			return createRequest(builder.getTargetSource());
		}
		
		/// <summary> gets verion field </summary>
		public virtual int getVersion()
		{
			return version;
		}
		/// <summary> sets version field </summary>
		public virtual void  setVersion(int i)
		{
			version = i;
		}
		
		/// <summary> gets hash algorithm field </summary>
		public virtual System.String getHashAlg()
		{
			return hashAlg;
		}
		/// <summary> sets hash algorithm field </summary>
		public virtual void  setHashAlg(System.String @string)
		{
			hashAlg = @string;
		}
		
		/// <summary> gets request policy field </summary>
		public virtual TSPPolicy getReqPolicy()
		{
			return reqPolicy;
		}
		/// <summary> sets request policy field </summary>
		public virtual void  setReqPolicy(TSPPolicy policy)
		{
			reqPolicy = policy;
		}
		
		/// <summary> gets an indication of whether nonce is to be used </summary>
		public virtual bool isUseNonce()
		{
			return useNonce;
		}
		/// <summary> sets an indication of whether nonce is to be used </summary>
		public virtual void  setUseNonce(bool b)
		{
			useNonce = b;
		}
		
		/// <summary> gets an indication of whether certificate is required</summary>
		public virtual bool isCertReq()
		{
			return certReq;
		}
		/// <summary> sets an indication of whether certificate is required </summary>
		public virtual void  setCertReq(bool b)
		{
			certReq = b;
		}
		
		/// <summary> gets extenstions</summary>
		public virtual br.com.prinodor.pkix.x509.X509Extensions getExtensions()
		{
			return extensions;
		}
		
		/// <summary> sets extions </summary>
		public virtual void  setExtensions(br.com.prinodor.pkix.x509.X509Extensions extensions)
		{
			this.extensions = extensions;
		}
		
		private int version;
		private System.String hashAlg;
		private TSPPolicy reqPolicy;
		private bool useNonce;
		private bool certReq;
		private br.com.prinodor.pkix.x509.X509Extensions extensions = null;
	}
}
