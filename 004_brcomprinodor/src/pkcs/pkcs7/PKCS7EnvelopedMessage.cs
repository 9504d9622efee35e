/*
 * Builds and reads a PKCS#7 EnvelopedData message: content encrypted under one secret key, plus
 * one RecipientInformation per reader that carries that key. Sending takes setContentEncryption
 * (given or generated key), addRecipient calls and a sub-message; getASN1Content then asks each
 * recipient for a RecipientInfo and encrypts the sub-message content with the key. Receiving
 * starts with decode, which fills recipients, algorithm, parameters, ciphertext and inner content
 * type. decrypt then passes that state to decryptStatic in a PKCS7EnvelopeDecryptParameters
 * bundle, which finds the recipient by issuer and serial number; the result becomes the
 * sub-message.
 */
using System;
using System.Collections;
using com.ms.vjsharp.cor;


namespace br.com.prinodor.pkcs.pkcs7
{
	/// <summary>  PKCS7 EnvelopedMessage</summary>
	/// <version>  $Revision$</version>
	public class PKCS7EnvelopedMessage:PKCS7ContainerMessage
	{
		
		public static readonly System.String OID = "1.2.840.113549.1.7.3";
		
        /// <summary>
        /// Version numbers written in EnvelopedData; getEnvelopedDataVersion maps VERSION_1_5 to 0
        /// and VERSION_1_6 to 1, and decode maps them back.
        /// </summary>
        private const int ED_VER_0 = 0;
        private const int ED_VER_1 = 1;
		/// <summary>
		/// Name read by decode and used by decrypt; separate from algorithm, which encrypt uses and
		/// setContentEncryption sets.
		/// </summary>
		private System.String contentEncryptionAlgorithm;
		
		private br.com.prinodor.asn1.ByteSource encryptedContent;
		
		/// <summary>
		/// addRecipient and decode append to this list, and getRecipientInformations returns the
		/// same list, so changes made through it affect both encoding and decrypt.
		/// </summary>
		private java.util.List recipients;
		
		private System.String algorithm;
        
        /// <summary>
        /// Content key set only by setContentEncryption; getASN1Content hands it to every recipient
        /// and encrypt ciphers the content with it. decode never sets it.
        /// </summary>
        private javax.crypto.SecretKey secretKey;
		
		/// <summary>
		/// Set by setContentEncryption or decode; when non-null, encrypt and decryptStatic derive a
		/// parameter spec from it.
		/// </summary>
		private java.security.AlgorithmParameters algorithmParameters;
        
		private System.String keyEncryptionProvider;
		
		/// <summary>
		/// Type of the encrypted inner content, read by decode; decrypt rebuilds that ContentInfo.
		/// </summary>
		private br.com.prinodor.pkcs.pkcs7.asn1.ContentType contentType;
		
		public PKCS7EnvelopedMessage():base()
		{
            recipients = new java.util.ArrayList();
		}
		
		public PKCS7EnvelopedMessage(PKCS7Message subMessage):base(subMessage)
		{
            recipients = new java.util.ArrayList();
		}
		
		/// <summary>  Boiler Plate Visitor support</summary>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		[JavaFlags(0x4)]
		public override br.com.prinodor.asn1.ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf)
		{
			br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData envelopedData = new br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData();
			// The inherited version setting decides both the number written here and the SET or
			// SEQUENCE choice below, so the two agree.
			envelopedData.setVersion(getEnvelopedDataVersion());
			
			br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo recInfo = new br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo();
			br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos recInfos = new br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos();
			RecipientInformation recipientInformation;
            
            //--RecipientInfos
            br.com.prinodor.pkcs.pkcs7.asn1.RiSequence seqRI = new br.com.prinodor.pkcs.pkcs7.asn1.RiSequence();
			br.com.prinodor.pkcs.pkcs7.asn1.RiSet setRI = new br.com.prinodor.pkcs.pkcs7.asn1.RiSet();
			
            
            // Only one container is attached; the loop repeats the same test, so each recipient
            // lands in that container.
            if (getVersion() == VERSION_1_5)
                recInfos.setRiSet(setRI);
            else
                recInfos.setRiSequence(seqRI);
                
			java.util.Iterator itr = recipients.iterator();
            
			while (itr.hasNext())
			{
				recipientInformation = (RecipientInformation) itr.next();
				
				// Every recipient receives the same secretKey, which is still null if
				// setContentEncryption has not run.
				recInfo = recipientInformation.getRecipientInfo(secretKey, providerconf);
				
				if (getVersion() == VERSION_1_5)
					setRI.add(recInfo);
				else
					seqRI.add(recInfo);
			}
            
			envelopedData.setRecipientInfos(recInfos);
			// Recipient infos are built before the content is encrypted; with no recipients an
			// empty container is still attached.
			envelopedData.setEncryptedContentInfo(encrypt(providerconf));
			
			return envelopedData;
		}
		
		
		[JavaFlags(0x4)]
		public override br.com.prinodor.pkcs.pkcs7.asn1.ContentType getASN1ContentType()
		{
			br.com.prinodor.pkcs.pkcs7.asn1.ContentType ct = 
				new br.com.prinodor.pkcs.pkcs7.asn1.ContentType(br.com.prinodor.pkcs.pkcs7.asn1.PKCS7Constants.ENVELOPEDDATA.ToString());
			
			return ct;
		}
		
		/// <summary>
		/// Reads recipients, content algorithm and parameters and the still encrypted content; the
		/// sub-message is set only by decrypt.
		/// </summary>
		[JavaFlags(0x4)]
		[JavaThrownExceptions("2;java/security/GeneralSecurityException;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public override void decode(br.com.prinodor.asn1.ASN1Any content, PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData envelopedData = new br.com.prinodor.pkcs.pkcs7.asn1.EnvelopedData();
				content.copyContent(envelopedData);
				
				// Only 0 and 1 pass; the matching version setting is stored before the recipients
				// are read.
				int edVersion = envelopedData.getVersion().getValue().intValue();
				if (edVersion != ED_VER_0 && edVersion != ED_VER_1)
					throw new PKCS7MessageException("Unsupported EnvelopedData version (" + edVersion + ")");
				// The reverse of getEnvelopedDataVersion.
				setVersion(edVersion == ED_VER_1 ? VERSION_1_6 : VERSION_1_5);
				
				br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos recipientInfos = envelopedData.getRecipientInfos();
				// A value of 1 is read as a SEQUENCE; any other value is read as a SET, the two
				// forms getASN1Content writes.
				if (recipientInfos.which() == 1)
				{
					br.com.prinodor.pkcs.pkcs7.asn1.RiSequence rs = recipientInfos.getRiSequence();
					// Entries are appended, so recipients added before decode stay ahead of the
					// decoded ones.
					for (int i = 0; i < rs.size(); i++)
						recipients.add(new RecipientInformation((br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo) rs.get(i)));
				}
				else
				{
					br.com.prinodor.pkcs.pkcs7.asn1.RiSet rs = recipientInfos.getRiSet();
					for (int i = 0; i < rs.size(); i++)
						recipients.add(new RecipientInformation((br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfo) rs.get(i)));
				}
				
				br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo = envelopedData.getEncryptedContentInfo();
				br.com.prinodor.pkix.x509.AlgorithmMap algorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
				contentEncryptionAlgorithm = algorithmMap.getAlgorithm((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier) encryptedContentInfo.getContentEncryptionAlgorithm());
				// Both fields get the name: decrypt reads contentEncryptionAlgorithm, encrypt
				// reads algorithm.
				algorithm = contentEncryptionAlgorithm;
				algorithmParameters = algorithmMap.getAlgorithmParameters((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier) encryptedContentInfo.getContentEncryptionAlgorithm());
				// Absent encrypted content leaves the field unchanged, null on a new object.
				if (encryptedContentInfo.hasEncryptedContent())
					encryptedContent = ((br.com.prinodor.asn1.ASN1OctetString) encryptedContentInfo.getEncryptedContent()).getByteSourceContent();
				// Kept for decryptStatic, which labels the rebuilt inner ContentInfo with it.
				contentType = encryptedContentInfo.getContentType();
			}
			catch (br.com.prinodor.asn1.ASN1Exception e)
			{
				throw new PKCS7MessageException(e);
			}
			catch (java.io.IOException e)
			{
				throw new PKCS7MessageException(e);
			}
		}
		
		/// <summary>
		/// Stores key, algorithm and parameters as given; they are first used when getASN1Content
		/// runs.
		/// </summary>
		public virtual void  setContentEncryption(System.String algorithm, javax.crypto.SecretKey key, java.security.AlgorithmParameters algParams)
		{
			this.algorithm = algorithm;
			this.secretKey = key;
			
			this.algorithmParameters = algParams;
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void  setContentEncryption(System.String algorithm, int keySize, java.security.spec.AlgorithmParameterSpec keyGenSpec, java.security.AlgorithmParameters algParams, PKCS7ProviderConfiguration providerconf)
		{
			// A null configuration falls back to a default PKCS7ProviderConfiguration.
			if (providerconf == null)
				providerconf = new PKCS7ProviderConfiguration();
			javax.crypto.KeyGenerator keyGen = null;
			try
			{
				keyGen = providerconf.getEnvelopedMsgKeyGenFactory().createKeyGenerator(algorithm);
			}
			catch (java.security.NoSuchAlgorithmException ex)
			{
				// Lookup failures surface as GeneralSecurityException, the only exception this
				// method declares.
				throw new java.security.GeneralSecurityException(ex);
			}
			catch (java.security.NoSuchProviderException ex)
			{
				throw new java.security.GeneralSecurityException(ex);
			}
			
			// Parameters are assigned before key generation; algorithm and key are assigned only
			// after generateKey succeeds.
			this.algorithmParameters = algParams;
			
			// Both init calls can run; when a spec and a nonzero size are given, the size init
			// comes last. A keySize of 0 skips sizing, leaving the generator's default.
			if (keyGenSpec != null)
				keyGen.init(keyGenSpec);
			
			if (keySize != 0)
				keyGen.init(keySize);
			
			javax.crypto.SecretKey key = keyGen.generateKey();
			
			this.algorithm = algorithm;
			this.secretKey = key;
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual void  decrypt(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber, java.security.PrivateKey key)
		{
			// Overloads without a configuration pass a default PKCS7ProviderConfiguration.
			decrypt(issuer, serialNumber, key, new PKCS7ProviderConfiguration());
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual void  decrypt(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber, java.security.PrivateKey key, PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				// The decoded state is copied into a bundle so decryptStatic can work without this
				// object.
				PKCS7EnvelopedMessage.PKCS7EnvelopeDecryptParameters decryptParams = new PKCS7EnvelopedMessage.PKCS7EnvelopeDecryptParameters();
				decryptParams.issuer = issuer;
				decryptParams.serialNumber = serialNumber;
				decryptParams.key = key;
				decryptParams.algorithmParameters = algorithmParameters;
				decryptParams.recipients = recipients;
				decryptParams.encryptedContent = encryptedContent;
				decryptParams.contentEncryptionAlgorithm = contentEncryptionAlgorithm;
				decryptParams.contentType = contentType;
				// The result replaces the sub-message, and only then does the messageDecrypted
				// hook run.
				PKCS7Message decryptedMessage = decryptStatic(decryptParams, providerconf);
                
                setSubMessage(decryptedMessage);
				
				messageDecrypted();
			}
			catch (java.lang.ClassNotFoundException e)
			{
				// ClassNotFoundException from decryptStatic becomes PKCS7MessageException;
				// security exceptions pass through as declared.
				throw new PKCS7MessageException(e);
			}
		}
		
		/// <summary> to be overridden</summary>
		/// <exception cref="PKCS7MessageException">
		/// </exception>
		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public virtual void  messageDecrypted()
		{
		}
		
		/// <summary>  decrypt static</summary>
		/// <param name="params">
		/// </param>
		/// <param name="providerconf">
		/// </param>
		/// <exception cref="PKCS7MessageException">
		/// </exception>
		/// <exception cref="GeneralSecurityException">
		/// </exception>
		/// <exception cref="ClassNotFoundException">
		/// </exception>
		[JavaThrownExceptions("3;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;java/lang/ClassNotFoundException;")]
		[JavaFlags(0x8)]
		public static PKCS7Message decryptStatic(PKCS7EnvelopedMessage.PKCS7EnvelopeDecryptParameters @params, PKCS7ProviderConfiguration providerconf)
		{
			java.security.Principal issuer = @params.issuer;
			br.com.prinodor.math.BigInteger serialNumber = @params.serialNumber;
			java.security.PrivateKey key = @params.key;
			java.security.AlgorithmParameters algorithmParameters = @params.algorithmParameters;
			java.util.List recipients = @params.recipients;
			br.com.prinodor.asn1.ByteSource encryptedContent = @params.encryptedContent;
			System.String encryptionAlgorithm = @params.contentEncryptionAlgorithm;
			br.com.prinodor.pkcs.pkcs7.asn1.ContentType contentType = @params.contentType;
			
			// Recipient lookup comes first; with no match nothing is decrypted and a
			// PKCS7MessageException naming issuer and serial number is thrown.
			RecipientInformation recipientInformation = getRecipientInformation(issuer, serialNumber, recipients);
			
			if (recipientInformation != null)
			{
                
				br.com.prinodor.asn1.ASN1Any decryptedAny = null;
				
				if (algorithmParameters != null)
				{
					br.com.prinodor.pkix.x509.AlgorithmMap algorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
					// Here the spec class is chosen by the algorithm name stored inside
					// algorithmParameters, while encrypt uses the algorithm field.
					java.security.spec.AlgorithmParameterSpec algorithmParameterSpec = algorithmParameters.getParameterSpec(algorithmMap.getSpecClass(algorithmParameters.getAlgorithm()));
					
					// The matched recipient does the decryption with the private key, the
					// algorithm name and the spec; without parameters the spec is passed as null.
					decryptedAny = recipientInformation.decrypt(encryptedContent, key, encryptionAlgorithm, algorithmParameterSpec, providerconf);
				}
				else
					decryptedAny = recipientInformation.decrypt(encryptedContent, key, encryptionAlgorithm, (java.security.spec.AlgorithmParameterSpec) null , providerconf);
				
				br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo decryptedContentInfo = new br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo();
				decryptedContentInfo.setContentType(contentType);
				decryptedContentInfo.setContent(decryptedAny);
				
				// Parses the rebuilt ContentInfo into a new PKCS7Message, which decrypt installs
				// as the sub-message.
				PKCS7Message message = PKCS7Message.getInstance(providerconf, decryptedContentInfo);
				
				return message;
			}
			else
				throw new PKCS7MessageException("RecipientInformation com issuer = " + issuer + " e serialNumber = " + serialNumber + " nao encontrado na mensagem");
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual void  decrypt(java.security.cert.Certificate certificate, java.security.PrivateKey key)
		{
			decrypt(certificate, key, new PKCS7ProviderConfiguration());
		}
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual void  decrypt(java.security.cert.Certificate certificate, java.security.PrivateKey key, PKCS7ProviderConfiguration providerconf)
		{
			// Only X509Certificate supplies issuer and serial number; any other certificate type
			// returns without decrypting or throwing.
			if (certificate is java.security.cert.X509Certificate)
			{
				// getIssuerDN is later compared with Equals against each recipient's issuer, so
				// the two Principal objects must compare equal for a match.
				java.security.Principal issuer = ((java.security.cert.X509Certificate) certificate).getIssuerDN();
				br.com.prinodor.math.BigInteger serialNumber = ((java.security.cert.X509Certificate) certificate).getSerialNumber();
				decrypt(issuer, serialNumber, key, providerconf);
			}
		}
		
		public virtual void  addRecipient(RecipientInformation recipientInformation)
		{
			recipients.add(recipientInformation);
		}
		
		public virtual java.util.List getRecipientInformations()
		{
			return recipients;
		}
		
		public virtual RecipientInformation getRecipientInformation(int pos)
		{
			// Returns null when pos is at or past the end; a negative pos is not checked and goes
			// to List.get.
			if (recipients.size() <= pos)
				return null;
			else
				return (RecipientInformation) recipients.get(pos);
		}
		
		/// <summary>
		/// Linear search returning the first recipient whose issuer and serial number both equal
		/// the given ones; null when none do, which decryptStatic turns into an exception.
		/// </summary>
		private static RecipientInformation getRecipientInformation(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber, java.util.List recipients)
		{
			java.util.Iterator itr = recipients.iterator();
			
			RecipientInformation recipientInformation = null;
			
			while (itr.hasNext())
			{
				recipientInformation = (RecipientInformation) itr.next();
				
				if (recipientInformation.getIssuer().Equals(issuer) && recipientInformation.getSerialNumber().Equals(serialNumber))
					return recipientInformation;
			}
			
			return null;
		}
		
		
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		private br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encrypt(PKCS7ProviderConfiguration providerconf)
		{
            try
            {
                // Para poder suportar os algoritmos RC2/CBC-PAD (RC2-40, RC2-64), que apenas suportam um unico spec
                // eh aconselhavel embutir os parametros na ContentEncryptionAlgorithmIdedntifier do EncryptedContentInfo
                // uma vez que os outros algoritmos tbm aceitam RC2ParameterSpec
                
                br.com.prinodor.pkix.x509.AlgorithmMap algorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
                
                br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo subMessageContentInfo = getSubMessage().getContentInfo();
                br.com.prinodor.asn1.ByteSource subMessageConent = getContentByteSource(subMessageContentInfo);
                
                java.security.spec.AlgorithmParameterSpec algParamSpec;
                
                // The spec class is found by the algorithm field; a ClassNotFoundException becomes
                // PKCS7MessageException, which the outer catch wraps again.
                if(algorithmParameters != null)
                {
                    try 
                    {
                            algParamSpec = algorithmParameters.getParameterSpec(algorithmMap.getSpecClass(algorithm));
                    }
                    catch (java.lang.ClassNotFoundException cnfe)
                    {
                            throw new PKCS7MessageException(cnfe);
                    }
                }
                else
                    algParamSpec = null;
                
                
                // Content is ciphered with the secret key alone; wrapping that key for recipients
                // happens separately in getASN1Content.
                br.com.prinodor.asn1.CipherByteSource content = new br.com.prinodor.asn1.CipherByteSource(
                    algorithm,
                    1,
                    secretKey,
                    algParamSpec,
					providerconf.getEnvelopedMsgEncCipherFactory(),
                    subMessageConent);
                
                br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo = new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo();
                encryptedContentInfo.setContentType(getSubMessage().getASN1ContentType());
				br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier cea = new br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier();
				
				// Same rule as in the parameter check above: with parameters the identifier is
				// built from them, which lets decode recover them; otherwise from the name alone.
				if (algorithmParameters != null)
					algorithmMap.getAlgorithmIdentifier(algorithmParameters, cea);
				else
					algorithmMap.getAlgorithmIdentifier(algorithm, cea);
				
				encryptedContentInfo.setContentEncryptionAlgorithm(cea);
                
                br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent encryptedContent = new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent();
                encryptedContent.setByteSource(content);
                encryptedContentInfo.setEncryptedContent(encryptedContent);
                return encryptedContentInfo;
            }
            catch (br.com.prinodor.asn1.ASN1Exception e)
            {
                throw new PKCS7MessageException(e);
            }
            catch (PKCS7MessageException e)
            {
                throw new PKCS7MessageException(e);
            }
            catch (java.io.IOException e)
            {
                throw new PKCS7MessageException(e);
            }
            catch (java.security.NoSuchAlgorithmException e)
            {
                throw new PKCS7MessageException(e);
            }
		}
		
        [JavaFlags(0x4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			PKCS7EnvelopedMessage me = this;
			
			// Prints the version that encoding would write, derived from the current version
			// setting.
			sb.append(tab + "version: " + me.getEnvelopedDataVersion() + "\n");
			sb.append(tab + "recipientInfos:");
			
			if (recipients != null)
			{
				java.util.Iterator itr = recipients.iterator();
				
				while (itr.hasNext())
				{
					RecipientInformation recInfo = (RecipientInformation) itr.next();
					recInfo.toString(sb, tab + "\t");
				}
			}
			else
				sb.append("none");
			
			// The sub-message is printed when present; on a decoded message that is only after
			// decrypt.
			if (getSubMessage() != null)
			{
				sb.append("\n" + tab + "sub message:");
				getSubMessage().toString(sb, tab + "\t");
			}
			
			sb.append("\n" + tab + "encryptedContent: ");
			
			// Ciphertext is shown only for a decoded message, since only decode sets this field.
			if (encryptedContent != null)
				encryptedContent.toString(sb, tab + "\t");
		}
		
		public virtual void  setKeyEncryptionProvider(System.String provider)
		{
			this.keyEncryptionProvider = provider;
		}
		
		public virtual System.String getKeyEncryptionProvider()
		{
			return keyEncryptionProvider;
		}
		
		private int getEnvelopedDataVersion()
		{
			// Any version setting other than VERSION_1_5 and VERSION_1_6 falls through to 0.
			int version = 0;
			
			switch (getVersion())
			{
				
				case VERSION_1_5: 
					version = ED_VER_0;
					break;
				
				case VERSION_1_6: 
					version = ED_VER_1;
					break;
				}
			
			return version;
		}
		
		#region PKCS7EnvelopeDecryptParameters
        
		/// <summary>  class used to pass parameters to envelope</summary>
		[JavaFlags(0x29)]
		public class PKCS7EnvelopeDecryptParameters
		{
			/// <summary>
			/// Public fields mirror the state decrypt copies in; decryptStatic reads issuer,
			/// serialNumber, key, algorithmParameters, recipients, encryptedContent,
			/// contentEncryptionAlgorithm and contentType.
			/// </summary>
			public java.security.Principal issuer;
			public br.com.prinodor.math.BigInteger serialNumber;
			public java.security.PrivateKey key;
			public java.security.AlgorithmParameters algorithmParameters;
			public java.security.spec.AlgorithmParameterSpec algorithmParameterSpec;
			public java.util.List recipients;
			public br.com.prinodor.asn1.ByteSource encryptedContent;
			public System.String contentEncryptionAlgorithm;
			public br.com.prinodor.pkcs.pkcs7.asn1.ContentType contentType;
			public PKCS7EnvelopeDecryptParameters()
			{
			}
			
			[JavaFlags(0x408004)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
                // Calls the runtime clone helper before returning the shallow copy from the base
                // MemberwiseClone.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
			}
			
			[JavaFlags(0x408001)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
        #endregion PKCS7EnvelopeDecryptParameters
	}
}
