using System;
using org.apache.log4j;
namespace br.com.prinodor.pkix.x509.certstore{
	
	/// <summary> This certificate chain validator extension checks the validity
	/// of the certificate status using {@link CertificateStatusVerifier} provided 
	/// in the {@link CertificateValidationParams}.
	/// 
	/// </summary>
	/// <seealso cref="CertChainValidator">
	/// </seealso>
	/// <seealso cref="CertChain">
	/// </seealso>
	/// <seealso cref="CertificateValidationParams">
	/// </seealso>
	/// <seealso cref="CertificateStatusVerifier">
	/// 
	/// </seealso>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainValidator;")]
	public class CertificateStatusValidator : br.com.prinodor.pkix.x509.certstore.CertChainValidator
	{
		
		private static readonly Category cat;
		
		/// <param name="params">allows to provide the {@link CertificateStatusVerifier} to 
		/// validate the certificate status against
		/// </param>
		/// <throws>  ValidatorInvalidException </throws>
		/// <summary>  thrown if certificate status could not be verified
		/// </summary>
		/// <returns> void
		/// 
		/// </returns>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		public virtual void  validate(br.com.prinodor.pkix.x509.certstore.CertChain chain, br.com.prinodor.pkix.x509.certstore.CertificateValidationParams @params)
		{
			// Logs chain[0] before anything else, so an empty chain fails here even when no
			// verifier is configured.
			cat.info(new java.lang.StringBuffer().append("validate(chain[0]=").append(chain.getCert(0).getSubjectDN()).ToString());
			// The last entry is only ever used as an issuer, so it is never status-checked itself.
			// For a chain of 3, indices 0 and 1 are checked.
			int end = chain.size() - 1;
			br.com.prinodor.pkix.x509.certstore.CertificateStatusVerifier cert_status_verfier = @params.getCertStatusVerifier();
			// A null verifier means status checking is disabled and the chain passes.
			if (cert_status_verfier == null)
				return ; // no validator provided -> pass
			for (int index = 0; index < end; index++)
			{
				br.com.prinodor.pkix.x509.certstore.CertEntry cert_entry = chain.getEntry(index);
				br.com.prinodor.pkix.x509.certstore.CertEntry issuer_entry = chain.getEntry(index + 1);
				// Self-issued and trusted certificates are skipped, because neither has a distinct
				// issuer to ask about status.
				if (!cert_entry.isSelfIssued() && !cert_entry.isTrusted())
				{
					cat.info(new java.lang.StringBuffer().append("validating ").append(cert_entry).ToString());
					try
					{
						cert_status_verfier.verifyCertStatus(cert_entry.getCert(), issuer_entry.getCert());
					}
					catch (br.com.prinodor.pkix.x509.certstore.CertificateStatusException ex)
					{
						// The first failure aborts validation, and later chain entries are not
						// checked.
						throw new br.com.prinodor.pkix.x509.certstore.CertificateStatusInvalidException("Certificate status validation failed", ex);
					}
				}
			}
		}
		static CertificateStatusValidator()
		{
			cat = Category.getInstance("br.com.prinodor.pkix.x509.certstore.CertificateStatusValidator");
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual  object  MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
