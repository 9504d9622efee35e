/*
 * Checks that the token's ESS SigningCertificate attribute names the certificate that actually
 * signed it. First, if the attribute carries an issuer and serial, they must equal those in the
 * token's SignerInformation. Then a certificate ID is built from the used certificate and must
 * equal the token's ID. Validation failures raise TokenESSAtributeException with a specific code,
 * while encoding or environment failures are wrapped in ValidatorException.
 */
namespace br.com.prinodor.pkix.tsp.validator
{
	using System;
	using br.com.prinodor.pkcs.pkcs7;
	using br.com.prinodor.pkix.ess;
	using br.com.prinodor.pkix.x509.imp;
	using org.apache.log4j;
	
	
	
	/// <summary> compares ess-attribute 'SigningCertificate' with 'usedCertificate'.</summary>
	public class TokenESSAttributeValidator:TokenCertRelatedValidator
	{
		private static readonly Logger log = Logger.getLogger(typeof(TokenESSAttributeValidator));
		
		
		/// <exception cref="TokenESSAtributeException">for validation problems
		/// 
		/// </exception>
		/// <exception cref="ValidatorException">for other errors, e.g. environment errors
		/// </exception>
		public override void  performValidation(TSPToken token, TokenValidatorParams @params, java.security.cert.X509Certificate usedCert)
		{
			ESSSigningCertificateAttribute signingCert = token.getSigningCertificateAttribute();
			if (signingCert == null)
			{
				// A missing attribute fails validation rather than skipping the check.
				throw new TokenESSAtributeException(TokenESSAtributeException.ATTRIBUTE_ABSENT);
			}
			
			SignerInformation signer = token.getSignerInformation();
			java.security.Principal issuerDN = signer.getIssuer();
			br.com.prinodor.math.BigInteger serial = signer.getSerialNumber();
			
			// Only the first certificate ID in the attribute is examined, and any further entries
			// are ignored.
			ESSCertificateID certificate = signingCert.getSigningCertificate().getCerts()[0];
			// The issuer/serial part is optional, and without it only the full certificate ID
			// comparison below applies.
			if (certificate.hasIssuerSerial())
			{
				X509GeneralNameList issuer = certificate.getIssuerSerial().getIssuer();
				
				if (issuer.size() < 1)
				{
					throw new TokenESSAtributeException(TokenESSAtributeException.ISSUER_DN_ABSENT);
				}
				X509GeneralName generalName = issuer.getNames()[0];
				// Only the first general name is used, and a name of another kind is reported with
				// the same code as an empty issuer list.
				if (generalName.getType() != X509GeneralName.DIRECTORY_NAME)
				{
					throw new TokenESSAtributeException(TokenESSAtributeException.ISSUER_DN_ABSENT);
				}
				X509DirectoryName certDN = (X509DirectoryName) generalName;
				java.security.Principal certPrincipal = certDN.getName();
				
				br.com.prinodor.math.BigInteger certSerial = certificate.getIssuerSerial().getSerialNumber();
				
				// Both values must match; for example, a correct issuer DN with a different serial
				// still fails with MISMATCH_ISSUER_SERIAL.
				if (!issuerDN.Equals(certPrincipal) || !serial.Equals(certSerial))
				{
					throw new TokenESSAtributeException(TokenESSAtributeException.MISMATCH_ISSUER_SERIAL);
				}
			}
			
			try
			{
				// The ID is computed from the certificate passed in, so the comparison ties the
				// attribute to the certificate used for the signature check.
				ESSCertificateID ourCertificate = new ESSCertificateID(usedCert);
				if (log.isDebugEnabled())
				{
					log.debug("token certID=\n" + certificate);
					log.debug("calc certID=\n" + ourCertificate);
				}
				if (!certificate.Equals(ourCertificate))
				{
					throw new TokenESSAtributeException(TokenESSAtributeException.MISMATCH_CERT_HASH);
				}
			}
			catch (ESSEncodingException e)
			{
				throw new ValidatorException(e);
			}
			catch (ESSEnvironmentException e)
			{
				throw new ValidatorException(e);
			}
		}
	}
}
