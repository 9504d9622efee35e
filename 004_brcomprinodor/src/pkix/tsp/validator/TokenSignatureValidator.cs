namespace br.com.prinodor.pkix.tsp.validator
{
	using PKCS7MessageException = br.com.prinodor.pkcs.pkcs7.PKCS7MessageException;
	
	
	/// <summary> This validator validates the signature part of the TimeStampToken
	/// 
	/// </summary>
	public class TokenSignatureValidator:TokenCertRelatedValidator
	{
		/// <summary> performs a signature check over the DER encoded SignedAttributes found
		/// in SignerInfo (even if they were canonized, i.e. taken from the TSTinfo field)
		/// 
		/// </summary>
		/// <param name="token">
		/// </param>
		/// <param name="params">
		/// </param>
		/// <param name="usedCert">
		/// </param>
		/// <exception cref="TokenSignatureException">for validation problems
		/// 
		/// </exception>
		/// <exception cref="ValidatorException">for other errors, e.g. environment errors
		/// </exception>
		public override void  performValidation(TSPToken token, TokenValidatorParams @params, java.security.cert.X509Certificate usedCert)
		{
			try
			{
				// Validity is checked at the token's generation time, not the current time, so a
				// token from a signing certificate that has since expired can still pass.
				usedCert.checkValidity(token.getTokenInfo().getGenTime());
			}
			catch (java.security.cert.CertificateException e)
			{
				throw new TokenSignatureException(TokenSignatureException.CERT_EXPIRED_OR_NOT_VALID_YET, e);
			}
			
			try
			{
				// Only a PKCS7 signature failure counts as INVALID_SIGNATURE; algorithm, provider
				// and other security errors are treated as environment errors.
				token.getSignedMessage().verifySignature(usedCert);
			}
			catch (PKCS7MessageException e)
			{
				throw new TokenSignatureException(TokenSignatureException.INVALID_SIGNATURE, e);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new ValidatorException(e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new ValidatorException(e);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new ValidatorException(e);
			}
		}
	}
}
