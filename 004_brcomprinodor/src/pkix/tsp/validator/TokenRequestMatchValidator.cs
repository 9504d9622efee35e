namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using TSPMessageImprint = br.com.prinodor.pkix.tsp.TSPMessageImprint;
	using TSPPolicy = br.com.prinodor.pkix.tsp.TSPPolicy;
	
	
	/// <summary> This TokenValidator compares the fields within the token with the ones
	/// contained in the TSPRequest validatorParams part. The following fields are compared
	/// 
	/// <ul type="square">
	/// <li> MessageImprint</li>
	/// <li> policy</li>
	/// <li> nonce</li>
	/// <li> certReq option</li>
	/// </ul>
	/// <br>
	/// <br>If a nonce
	/// is part of the request the token is checked that it contains the same nonce
	/// if requested.
	/// <br>
	/// <br> This validator does <i>not</i> check the extenions option.
	/// <br>
	/// <br> The validateToken() method returns error codes as follows:
	/// <DL>
	/// <dd> when message imprint in request<i>do not match</i> with the message imprint
	/// in the token error code : MISMATCH_MESSAGE_IMPRINT
	/// </dd>
	/// <dd> when policy in request<i>do not match</i> with the message imprint in the
	/// ltoken error code : MISMATCH_POLICY
	/// </dd>
	/// <dd> when the request asked for a nonce and the token does not contain a nonce
	/// error code : MISSING_NONCE
	/// </dd>
	/// <dd> when the request asked for a nonce and the token has got a nonce, but nonces
	/// do not match error code : MISMATCH_NONCE
	/// </dd>
	/// <dd>when the request asked for a certificate, but the token does not contain the
	/// signing certificate error code : CERT_ABSENT
	/// </dd>
	/// <dd> when the request did <i>not</i> ask for a certificate, but the token does
	/// contain a signing certificate error code : CERTSET_PRESENT
	/// </dd>
	/// </DL>
	/// </summary>
	/// <seealso cref="TokenRequestMismatchException">
	/// </seealso>
	/// <seealso cref="TokenValidatorParams">
	/// </seealso>
	/// <seealso cref="TSPRequest">
	/// </seealso>
	public class TokenRequestMatchValidator:TokenValidator
	{
		
		public virtual void  validateToken(TSPToken token, TokenValidatorParams @params)
		{
			TSPRequest request = @params.getRequest();
			// Without a request in params there is nothing to compare, so the check passes.
			if (request == null)
			{
				return ;
			}
			
			TSPTokenInfo info = token.getTokenInfo();
			TSPMessageImprint reqImpr = request.getMessageImprint();
			TSPMessageImprint tokenImpr = info.getMessageImprint();
			
			// The message imprint must always match; it covers both the hash algorithm and the
			// digest as TSPMessageImprint.Equals defines them.
			if (!reqImpr.Equals(tokenImpr))
			{
				throw new TokenRequestMismatchException(request, TokenRequestMismatchException.MISMATCH_MESSAGE_IMPRINT);
			}
			
			// A policy is compared only when the request named one; otherwise any token policy is
			// accepted.
			if (request.hasReqPolicy())
			{
				TSPPolicy reqPol = request.getReqPolicy();
				
				TSPPolicy tokenPol = info.getPolicy();
				if (!reqPol.Equals(tokenPol))
				{
					throw new TokenRequestMismatchException(request, TokenRequestMismatchException.MISMATCH_POLICY);
				}
			}
			
			// A requested nonce must be echoed back exactly; a token nonce without a request nonce
			// is not checked.
			if (request.hasNonce())
			{
				if (!info.hasNonce())
				{
					throw new TokenRequestMismatchException(request, TokenRequestMismatchException.MISSING_NONCE);
				}
				br.com.prinodor.math.BigInteger reqNonce = request.getNonce();
				br.com.prinodor.math.BigInteger tokenNonce = info.getNonce();
				if (!reqNonce.Equals(tokenNonce))
				{
					throw new TokenRequestMismatchException(request, TokenRequestMismatchException.MISMATCH_NONCE);
				}
			}
			
			// certReq true needs a signer certificate; certReq false forbids any certificate set,
			// even one not holding the signer.
			java.security.cert.X509Certificate signerCertificate = token.getSignerCertificate();
			if (request.getCertReq())
			{
				if (signerCertificate == null)
				{
					throw new TokenRequestMismatchException(request, TokenRequestMismatchException.CERT_ABSENT);
				}
			}
			else if (token.getCertificateSet() != null)
			{
				throw new TokenRequestMismatchException(request, TokenRequestMismatchException.CERTSET_PRESENT);
			}
		}
	}
}
