using System;
namespace br.com.prinodor.pkix.tsp.validator
{
	
	
	
	using X509Certificate = java.security.cert.X509Certificate;
	
	/// <summary> This class implements the TokenValidator interface, representing
	/// a validator which involves the token's certificates.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
	/// <seealso cref="TokenValidator">
	/// 
	/// </seealso>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/validator/TokenValidator;")]
	public abstract class TokenCertRelatedValidator : TokenValidator
	{
		/// <summary> Performs the validation with the given certificate.
		///
		/// </summary>
		/// <param name="usedCert">the certificate to be used for validation.
		///
		/// </param>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x404)]
        public abstract void performValidation(TSPToken token, TokenValidatorParams @params, X509Certificate usedCert);                                                                  

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/tsp/validator/CertificateNotAvailableException;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0x11)]
        public void validateToken(TSPToken token, TokenValidatorParams @params)
        {
            // A certificate embedded in the token takes priority. The one supplied by the caller
            // is only a fallback.
            X509Certificate cert = token.getSignerCertificate();

            if (cert == null)
            {
                // The exceptions this reaches are declared to include
                // CertificateNotAvailableException, which is raised when neither the token nor the
                // caller provides a certificate.
                X509Certificate usedTmp = @params.getSignerCertificate();
                if (usedTmp != null)
                    cert = usedTmp;
                else
                    throw new CertificateNotAvailableException();
            }

            // The certificate passed on is never null, so subclasses do not need to check it.
            performValidation(token, @params, cert);
        }
	
        #region Java compatibility methods
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0x00408004)]
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // well... just a check to throw a CloneNotSupportedException if the object is not cloneable
            return base.MemberwiseClone();
        }
        #endregion
	
    }
}
