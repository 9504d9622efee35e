using br.com.prinodor.pkix.x509.certstore;
namespace br.com.prinodor.pkix.tsp.validator
{
	using X509CertificateImpl= br.com.prinodor.pkix.x509.X509CertificateImpl;
	using CertChain = br.com.prinodor.pkix.x509.certstore.CertChain;
	using CertChainSet = br.com.prinodor.pkix.x509.certstore.CertChainSet;
	using CertStore = br.com.prinodor.pkix.x509.certstore.CertStore;
	using global::com.ms.vjsharp.cor;
	using java.security.cert;
	
	
	/// <summary> Validator class for validation with the token certificate.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
	public class TokenCertificateValidator:TokenCertRelatedValidator
	{
		/// <summary> Validates the token with the given certificate.
		///
		/// </summary>
		/// <param name="usedCert">the signer certificate.
		///
		/// </param>
		/// <throws>  TokenCertificateException if the signer certificate is not trusted or if its
		/// extended key usage is wrong. </throws>
		/// <throws>  ValidatorException if the extended key usage can not be decoded. </throws>
		/// <seealso cref="TSPToken">
		///
		/// </seealso>
		[JavaThrownExceptions(@"2;br/com/prinodor/pkix/tsp/validator/TokenCertificateException;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		[JavaFlags(0x4)]
		public override void  performValidation(TSPToken token, TokenValidatorParams @params, X509Certificate usedCert)
		{
			bool specificKeyUsage = false;
			try
			{
				// The extended key usage is checked before trust, so a certificate with the wrong
				// usage fails even when the caller says it is trusted.
				specificKeyUsage = br.com.prinodor.pkix.tsp.TSPToken.checkExtendedKeyUsage(usedCert);
			}
			catch (TSPDecodingException ex)
			{
				// A certificate whose extensions cannot be decoded gives a general
				// ValidatorException, not a certificate error.
				throw new ValidatorException(ex);
			}
			
			if (!specificKeyUsage)
				throw new TokenCertificateException(TokenCertificateException.WRONG_EXTENDED_KEY_USAGE);

		    // If the caller vouches for the signer certificate, building a chain is skipped.
		    if (@params.isSignerCertificateTrusted())
		        return;
            
            CertStore store = new CertStore();
            X509CertificateImpl[] trustedCerts = @params.getTrustedCertificates();
            // Without trusted certificates and without the caller's trust flag, no chain could
            // reach a trusted root, so the certificate is rejected at once.
            if (trustedCerts == null)
                throw new TokenCertificateException(TokenCertificateException.CERTIFICATE_NOT_TRUSTED);
            for (int i = 0; i < trustedCerts.Length; i++)
                store.add(trustedCerts[i], true);
		    // The signer is added without the trusted flag, so it can only be the end of a chain
		    // and never its root.
		    store.add((X509CertificateImpl) usedCert);

			// An empty set means no path from the signer leads to a trusted certificate.
			CertChainSet cchSet = store.getCertChains((X509CertificateImpl) usedCert);
			if (cchSet.size() == 0)
				throw new TokenCertificateException(TokenCertificateException.CERTIFICATE_NOT_TRUSTED);
			
			// Every chain that was found must validate. A single bad chain rejects the token, even
			// if another chain is valid.
			for (java.util.Iterator i = cchSet.iterator(); i.hasNext(); )
			{
			    CertChain cch = (CertChain) i.next();
                
                // throws a certificate store ValidatorException if the chain is not valid
			    try
			    {
			        cch.validate();
			    }
                catch (br.com.prinodor.pkix.x509.certstore.ValidatorException ex)
                {
                    throw new TokenCertificateException(TokenCertificateException.CERTIFICATE_NOT_TRUSTED, ex);
                }
			}
		}
	}
}
