using System;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkix.ess;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.tsp.asn1;
using br.com.prinodor.pkix.tsp.validator;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkix.tsp
{
	/// <summary> Representa um token de tempo. A escolha do algoritmo pode
	/// ser feita com a seguinte chamada :
	/// 
	/// TSPToken tsp = new TSPToken(info,issuer,skey,"SHA1", "RSA");
	/// </summary>
	public partial class TSPToken
	{
		//CAMPOS
		private static org.apache.log4j.Logger log = org.apache.log4j.Logger.getLogger(typeof(TSPToken));
		/// <summary> Estrutura que guarda o token de tempo.</summary>
		private PKCS7SignedMessage signedMessage;

		//CONSTRUTORES
		/// <summary> Cria uma instância a partir das informações do token de tempo info,
		/// do certificado do tsa signerCert e chave privada do tsa signerKey com
		/// os algoritmos randômicos indicados por messageDigestAlgorithm e encryptionAlgorithm.
		/// <p>O parâmetro messageDigestAlgorithm deve ser uma das constantes <code>TSPConsts.MD_*</code>.
		/// Por exemplo, o valor <code>TSPConsts.MD_SHA1</code> indica que o algoritmo SHA1
		/// será utilizado para criar o hash de assinatura do TSPToken.</p>
		/// 	
		/// <p>O parâmetro encryptionAlgorithm deve ser de uma das constantes <code>TSPConsts.ENC_*</code>.
		/// Por exemplo, o valor <code>TSPConsts.ENC_RSA</code> indica que o algoritmo RSA
		/// será utilizado para cifrar o hash resultante da aplicação da função de hashing indicado por messageDigestAlgorithm
		/// como a assinatura do TSPToken.</p>
		/// 
		/// </summary>
		/// <param name="info">a estrutura que será assinada</param>
		/// <param name="signerCert">o certificado para validar a assinatura</param>
		/// <param name="signerKey">a chave privada para gerar a assinatura</param>
		/// <exception cref="TSPEnvironmentException"> se ocorrer erro com o criptográfico</exception>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na pedificação</exception>
		/// <exception cref="TSPDecodingException"> se ocorrer erro na decodificação</exception>
		/// <exception cref="CertificateCannotSignException"> se o certificado não puder assinar</exception>
		public TSPToken(TSPTokenInfo info, java.security.cert.X509Certificate signerCert, java.security.PrivateKey signerKey):
			this(info, signerCert, signerKey, "SHA1", "RSA")
		{}
		
		/// <summary> Cria uma instância a partir das informações do token de tempo info,
		/// do certificado do tsa signerCert e chave privada do tsa signerKey com
		/// os algoritmos randômicos indicados por messageDigestAlgorithm e encryptionAlgorithm.
		/// 
		/// <p>O parâmetro messageDigestAlgorithm deve ser uma das constantes <code>TSPConsts.MD_*</code>.
		/// Por exemplo, o valor <code>TSPConsts.MD_SHA1</code> indica que o algoritmo SHA1
		/// será utilizado para criar o hash de assinatura do TSPToken.</p>
		/// 	
		/// <p>O parâmetro encryptionAlgorithm deve ser de uma das constantes <code>TSPConsts.ENC_*</code>.
		/// Por exemplo, o valor <code>TSPConsts.ENC_RSA</code> indica que o algoritmo RSA
		/// será utilizado para cifrar o hash resultante da aplicação da função de hashing indicado por messageDigestAlgorithm
		/// como a assinatura do TSPToken.</p>
		/// 
		/// </summary>
		/// <param name="info">a estrutura que será assinada</param>
		/// <param name="signerCert">o certificado para validar a assinatura</param>
		/// <param name="signerKey">a chave privada para gerar a assinatura</param>
		/// <param name="messageDigestAlgorithm">o algoritmo para gerar o hash de assinatura</param>
		/// <param name="encryptionAlgorithm">o algoritmo para cifrar o hash</param>
		/// <exception cref="TSPEnvironmentException"> se ocorrer erro com o criptográfico</exception>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na pedificação</exception>
		/// <exception cref="TSPDecodingException"> se ocorrer erro na decodificação</exception>
		/// <exception cref="CertificateCannotSignException"> se o certificado não puder assinar</exception>
		public TSPToken(TSPTokenInfo info, java.security.cert.X509Certificate signerCert, java.security.PrivateKey signerKey, 
			System.String messageDigestAlgorithm, System.String encryptionAlgorithm)
		{
			// The message starts with no certificate set; certificates are added later through
			// addCertificate, which creates the set on first use.
			signedMessage = new PKCS7SignedMessage();
			signedMessage.setVersion(br.com.prinodor.pkcs.pkcs7.PKCS7Message.VERSION_CMS_3);
			signedMessage.setCertificateSet(null);
			// The token info must be attached before putSigner, because putSigner reads the
			// generation time from it through getTokenInfo.
			signedMessage.setSubMessage(info);
			// Signing details are fixed here, at construction; the signature itself is produced
			// only when the message is encoded in getTimeStampToken.
			putSigner(signerCert, signerKey, messageDigestAlgorithm, encryptionAlgorithm);
		}

		/// <summary> Constrói a representação do token de tempo internamente a partir dos dados contidos no TimeStampToken.</summary>
		/// <param name="token">token de segurança que o componente sabe manipular
		/// </param>
		/// <exception cref="TSPDecodingException"> se ocorrer erro na decodificação</exception>
		public TSPToken(TimeStampToken token)
		{
			// Replaces the whole signed message with the decoded one; the token info and signers
			// come only from the token bytes.
			decode(token);
		}

		/// <summary> Constrói a representação do token de tempo internamente a partir 
		/// dos dados contidos em encoded.
		/// </summary>
		/// <param name="encoded">o token codificado
		/// </param>
		/// <exception cref="TSPDecodingException"> se ocorrer erro na decodificação</exception>
		public TSPToken(System.SByte[] encoded)
		{
			TimeStampToken token = new TimeStampToken();
			try
			{
				// Decoding failures are logged and rewrapped so callers of every constructor see
				// only TSPDecodingException.
				token.decode(encoded);
			}
			catch (DecodingException e)
			{
				log.error(e.getMessage(), e);
				throw new TSPDecodingException(e);
			}
			decode(token);
		}

		//METODOS
		/// <summary> Coloca o signatário dentro do token.</summary>
		private void  putSigner(java.security.cert.X509Certificate signerCert, java.security.PrivateKey signerKey, System.String messageDigestAlgorithm, System.String encryptionAlgorithm)
		{
			try
			{
				// The certificate must be valid at the token's generation time, not at the current
				// time, so a token dated inside the validity period can be built even after the
				// certificate has expired.
				signerCert.checkValidity(getTokenInfo().getGenTime());
			}
			catch (java.security.cert.CertificateException e)
			{
				throw new CertificateCannotSignException(CertificateCannotSignException.CERT_EXPIRED_OR_NOT_VALID_YET, e);
			}
			
			// A certificate that passes the date check but lacks the required extended key usage
			// is still refused; checkExtendedKeyUsage is defined in another part of this partial
			// class.
			if (!checkExtendedKeyUsage(signerCert))
				throw new CertificateCannotSignException(CertificateCannotSignException.WRONG_EXTENDED_KEY_USAGE);
			
			SignerInformation signer = new SignerInformation(signerCert);
			signer.setPrivateKey(signerKey);
			signer.setEncryptionAlgorithm(encryptionAlgorithm);
			signer.setMessageDigestAlgorithm(messageDigestAlgorithm);
			
			try 
			{
				// The signer's certificate is bound to the signature through an ESS
				// signing-certificate attribute, so a verifier can tell which certificate was
				// meant.
				ESSCertificateID essCert = new ESSCertificateID(signerCert);
				ESSSigningCertificate essSigningCert = new ESSSigningCertificate();
				essSigningCert.addCert(essCert);
				
				X509Attribute attrEssSigningCert = new ESSSigningCertificateAttribute(essSigningCert);
				AttributeList authenticatedAttributes = signer.getAuthenticatedAttributes();
				
				// The signer may start with no authenticated attribute list; one is created and
				// attached before the ESS attribute is added so the attribute is not lost.
				if (authenticatedAttributes == null)
				{
					authenticatedAttributes = new AttributeList();
					signer.setAuthenticatedAttributes(authenticatedAttributes);
				}
				
				authenticatedAttributes.addAttribute(attrEssSigningCert);
			}
			catch (ESSEncodingException e)
			{
				throw new TSPEncodingException(e);
			}
			catch (ESSEnvironmentException e)
			{
				throw new TSPEnvironmentException(e);
			}
			
			// The signer is added only after all checks pass, so a rejected certificate leaves the
			// message with no signer.
			signedMessage.addSignerInformation(signer);
		}

		/// <summary> Decodific um token.</summary>
		/// <param name="token">o token codificado
		/// </param>
		/// <exception cref="TSPDecodingException"> se um erro de decodidifação ocorrer</exception>
		private void  decode(TimeStampToken token)
		{
			try
			{
				// The cast assumes the decoded content is SignedData; other content types fail
				// here with an invalid cast instead of a TSPDecodingException.
				signedMessage = (PKCS7SignedMessage) PKCS7Message.getInstance(token.getBytes());
			}
			catch (java.security.GeneralSecurityException e)
			{
				log.error(e.getMessage(), e);
				throw new TSPDecodingException(e);
			}
			catch (EncodingException e)
			{
				log.error(e.getMessage(), e);
				throw new TSPDecodingException(e);
			}
		}

		/// <summary> Retorna o número de signatários contidos neste token.</summary>
		/// <returns> o número de signatários
		/// </returns>
		private int getSignersCount()
		{
			// Every accessor that needs "the" signer treats any count other than exactly one,
			// including zero, as no signer.
			return signedMessage.getSigners().size();
		}

		/// <summary> Recupera o token codificado.</summary>
		/// <returns> o token codificado.
		/// </returns>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na codificação</exception>
		virtual public TimeStampToken getTimeStampToken()
		{
			return getTimeStampToken(new PKCS7ProviderConfiguration());
		}

		/// <summary> Recupera o token codificado.</summary>
		/// <returns> o token codificado.
		/// </returns>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na codificação</exception>
		virtual public TimeStampToken getTimeStampToken(PKCS7ProviderConfiguration providerConf)
		{
			TimeStampToken token = new TimeStampToken();
			try
			{
				// Encoding is where the signature is computed with the given provider
				// configuration.
				ContentInfo contentInfo = signedMessage.getContentInfo(providerConf);
				token.setContent(contentInfo.getContent());
				token.setContentType(contentInfo.getContentType());
			}
			catch (java.security.GeneralSecurityException e)
			{
				log.error(e.getMessage(), e);
				throw new TSPEncodingException(e);
			}
			
			try
			{
				// The freshly encoded token is decoded back into signedMessage, so this object
				// then reflects exactly the bytes returned; a decode failure here is reported as
				// an encoding error.
				decode(token);
			}
			catch (TSPDecodingException e)
			{
				throw new TSPEncodingException(e);
			}
			return token;
		}

		/// <summary> Recupera o token codificado em um array de bytes.</summary>
		/// <returns> o token codificado.
		/// </returns>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na codificação</exception>
		virtual public sbyte[] getEncoded()
		{
			return getEncoded(new PKCS7ProviderConfiguration());
		}

		/// <summary> Recupera o token codificado em um array de bytes.</summary>
		/// <returns> o token codificado.
		/// </returns>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na codificação</exception>
		virtual public sbyte[] getEncoded(PKCS7ProviderConfiguration providerConf)
		{
			try
			{
				// Each call rebuilds and re-signs the token through getTimeStampToken.
				return getTimeStampToken(providerConf).getBytes();
			}
			catch (EncodingException e)
			{
				throw new TSPEncodingException(e);
			}
		}

		/// <summary> Verifica se a assinatura de TSA e as informações contidas no token
		/// estão corretas.
		/// 
		/// Utiliza o validador TokenMainValidator.
		/// 
		/// </summary>
		/// <param name="params">os parâmetros
		/// </param>
		/// <seealso cref="TokenValidator">
		/// </seealso>
		/// <exception cref="ValidatorException"> se a validação falhar.</exception>
		virtual public void  validate(TokenValidatorParams @params)
		{
			// Uses TokenMainValidator when the caller does not supply a validator.
			validate(new TokenMainValidator(), @params);
		}

		/// <summary> Verifica se a assinatura de TSA e as informações contidas no token
		/// estão corretas.
		/// 
		/// </summary>
		/// <param name="validator">o validador
		/// </param>
		/// <param name="params">os parâmetros
		/// </param>
		/// <seealso cref="TokenValidator">
		/// </seealso>
		/// <exception cref="ValidatorException"> se a validação falhar.</exception>
		virtual public void  validate(TokenValidator validator, TokenValidatorParams @params)
		{
			validator.validateToken(this, @params);
		}

		/// <summary> Adiciona certificados da cadeia de certificação no token.
		/// 
		/// </summary>
		/// <param name="cert">o certificado
		/// </param>
		virtual public void  addCertificate(java.security.cert.X509Certificate cert)
		{
			// The certificate set can be null (the building constructor sets it so), so it is
			// created on first addition.
			if (signedMessage.getCertificates() == null)
				signedMessage.setCertificateSet(new CertificateSet());
			
			signedMessage.getCertificates().addCertificate(cert);
		}

		/// <summary> Obtém o conjunto de certificados deste token.</summary>
		/// <returns> os certificados.
		/// </returns>
		virtual public CertificateSet getCertificateSet()
		{
			return signedMessage.getCertificates();
		}

		/// <summary> Adiciona uma lista de certificados revogados (CRL) na estrutura.
		/// 
		/// </summary>
		/// <param name="crl">a lista de certificados revogados
		/// </param>
		virtual public void addCRL(java.security.cert.X509CRL crl)
		{
			// Unlike addCertificate, this assumes the CRL set already exists.
			signedMessage.getCRLs().addCRL(crl);
		}

		/// <summary> Retorna as listas de certificados revogados (CRL).</summary>
		/// <returns> as listas de certificados revogados
		/// </returns>
		virtual public CertificateRevocationSet getCRLSet()
		{
			return signedMessage.getCRLs();
		}

		/// <summary> Recupera a estrutura que guarda as informações do token.
		/// 
		/// </summary>
		/// <returns> a estrutura TSPTokenInfo que guarda as informações.
		/// </returns>
		virtual public TSPTokenInfo getTokenInfo()
		{
			// The cast holds for tokens whose content was decoded as TSPTokenInfo, which depends
			// on register having mapped the TSTInfo content type.
			return (TSPTokenInfo) signedMessage.getSubMessage();
		}

		/// <summary> Retorna a informações sobre o signatário (caso exista) ou, caso contrário,
		/// retorna o valor <code>null</code>.
		/// 
		/// </summary>
		/// <returns> a estrutura com as informações do signatário
		/// </returns>
		virtual public SignerInformation getSignerInformation()
		{
			// With zero or several signers there is no single answer, so null is returned.
			if (getSignersCount() != 1)
				return null;
			else
				return signedMessage.getSignerInformation(0);
		}

		/// <summary> Retorna o certificado do signatário (caso exista) ou, caso contrário,
		/// retorna o valor <code>null</code>.
		/// 
		/// Utiliza o certificado guardado no TSPToken para identificar o certificado
		/// do signatário.
		/// </summary>
		/// <returns> o certificado do signatário
		/// </returns>
		virtual public java.security.cert.X509Certificate getSignerCertificate()
		{
			if (getSignersCount() != 1)
				return null;
			else
			{
				SignerInformation signer = getSignerInformation();
				java.security.Principal issuer = signer.getIssuer();
				BigInteger serialNumber = signer.getSerialNumber();
				// The signer's certificate is looked up by issuer and serial number among the
				// certificates carried in the token; null-returning behaviour depends on
				// CertificateSet and on the set being present.
				java.security.cert.X509Certificate result = getCertificateSet().getCertificate(issuer, serialNumber);

				return result;
			}
		}

		/// <summary> Recupera a estrutura SignedData com o token codificado.
		/// </summary>
		/// <returns> a estrutura SignedData do token.
		/// </returns>
		virtual public PKCS7SignedMessage getSignedMessage()
		{
			return signedMessage;
		}

		/// <summary> Recupera os atributos de certificado para signatários do ESS.
		/// </summary>
		/// <returns> o atributo de certificado do signatário.
		/// </returns>
		virtual public ESSSigningCertificateAttribute getSigningCertificateAttribute()
		{
			if (getSignersCount() != 1)
				return null;
			else
			{
				SignerInformation signerInfo = getSignerInformation();
				AttributeList authenticatedAttributes = signerInfo.getAuthenticatedAttributes();
				// Returns whatever getAttribute gives for the ESS OID; the cast assumes that
				// attribute was decoded as ESSSigningCertificateAttribute.
				return (ESSSigningCertificateAttribute) authenticatedAttributes.getAttribute(ESSSigningCertificateAttribute.OID);
			}
		}

		/// <summary> Retorna uma string com o conteúdo deste TSPToken.</summary>
		/// <returns> o conteúdo do TSPToken
		/// </returns>
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			// Indentation starts empty; nested parts each add one tab.
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("TimeStampToken {");
			signedMessage.toString(sb, tab + "\t");
			sb.append("\n" + tab + "}");
		}
	}
}
