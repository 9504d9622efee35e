namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	
	
	/// <summary> this validator compares the tsa field within the tsp tstInfo to
	/// the subjectDN of the signing certificate.
	/// 
	/// </summary>
	public class TokenTsaFieldValidator:TokenCertRelatedValidator
	{
		/// <summary> If the token contains a tsa field, the name of the tsa field must be a
		/// X509DirectoryName and must match exactely the name of the
		/// subject of the certificate
		/// 
		/// </summary>
		/// <param name="token">the tsp time stamp response to be verified
		/// </param>
		/// <param name="params">validator parameters, not used
		/// </param>
		/// <param name="usedCert">the certificate used for creating the signature
		/// </param>
		/// <exception cref="TokenTsaFieldException">for validation problems
		/// 
		/// </exception>
		/// <exception cref="ValidatorException">for other errors
		/// </exception>
		public override void  performValidation(TSPToken token, TokenValidatorParams @params, java.security.cert.X509Certificate usedCert)
		{
			// The tsa field is optional; with no field the check passes.
			if (!token.getTokenInfo().hasTsa())
			{
				return ;
			}
			br.com.prinodor.pkix.x509.imp.X509GeneralName name = token.getTokenInfo().getTsa();
			// Only a directory name can be compared with the certificate subject; any other
			// GeneralName choice gives WRONG_CHOICE.
			if (!(name is br.com.prinodor.pkix.x509.imp.X509DirectoryName))
			{
				throw new TokenTsaFieldException(TokenTsaFieldException.WRONG_CHOICE);
			}
			java.security.Principal tsaName = ((br.com.prinodor.pkix.x509.imp.X509DirectoryName) name).getName();
			java.security.Principal certName = usedCert.getSubjectDN();
			// Principal equality decides the match, so the result depends on how Equals compares
			// the two name types.
			if (!tsaName.Equals(certName))
			{
				throw new TokenTsaFieldException(TokenTsaFieldException.MISMATCH_FIELD);
			}
		}
	}
}
