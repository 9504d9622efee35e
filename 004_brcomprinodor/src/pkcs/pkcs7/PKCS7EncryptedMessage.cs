/*
 * Builds and reads a PKCS#7 EncryptedData content around one sub-message, using a key the caller
 * supplies directly. When encoding, getASN1Content writes version 0 and calls encrypt, which wraps
 * the sub-message's content bytes in a CipherByteSource driven by the stored algorithm, key and
 * parameter spec. When decoding, decode only records the algorithm, parameters, ciphertext and
 * inner content type. A later decryptMessage call feeds those fields back through a
 * CipherByteSource, rebuilds the inner ContentInfo and installs it as the sub-message. So key,
 * algorithm and parameters must be set before encoding, and decode must run before decryptMessage.
 */
using System;
using com.ms.vjsharp.cor;


namespace br.com.prinodor.pkcs.pkcs7
{
	/// <summary>  PKCS7 EncryptedMessage
	/// 
	/// </summary>
	/// <version>  $Revision$</version>
	public class PKCS7EncryptedMessage:PKCS7ContainerMessage
	{
		
		public static readonly System.String OID = "1.2.840.113549.1.7.6";
		
        public const int ED_VER_0 = 0;
		
		/// <summary>
		/// Ciphertext recorded by decode; decrypt consumes it and toStringValue prints it. No other
		/// code assigns it, so on a message built for sending it stays null.
		/// </summary>
		private br.com.prinodor.asn1.ByteSource encryptedContent;
		
		/// <summary>
		/// Key for encrypt; either setEncryptionKey overload writes it and the last call wins.
		/// decryptMessage does not read this field but passes its own key argument.
		/// </summary>
		private java.security.Key key;
		
		private System.String algorithm;
		
		private java.security.AlgorithmParameters algorithmParameters;
		
		/// <summary>
		/// Spec handed to the cipher in both directions; set by setAlgorithmParameterSpec or
		/// derived in decode from algorithmParameters, and null when no parameters exist.
		/// </summary>
		private java.security.spec.AlgorithmParameterSpec algorithmParameterSpec;
		
		private java.lang.Class paramSpec;
		
		/// <summary>
		/// Type of the encrypted inner content, read by decode.
		/// </summary>
		private br.com.prinodor.pkcs.pkcs7.asn1.ContentType contentType;
		
		public PKCS7EncryptedMessage():base()
		{
			// Kept until setAlgorithm or decode replaces it; setAlgorithmParameterSpec reads it,
			// so the algorithm has to be chosen before the spec.
			algorithm = "RSA"; // default
		}
		
		public PKCS7EncryptedMessage(PKCS7Message subMessage):base(subMessage)
		{
			// A raw sub-message without content would leave encrypt nothing to read, so it is
			// refused at construction with a RuntimeException.
			if (subMessage is PKCS7RawMessage)
			{
				PKCS7RawMessage rawSubMessage = (PKCS7RawMessage) subMessage;
				if (rawSubMessage.getContent() == null)
					throw new java.lang.RuntimeException("subMessage with content=null");
			}
			
			algorithm = "RSA"; // default
		}
		
		/// <summary>  Boiler Plate Visitor support</summary>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		[JavaFlags(0x4)]
		public override br.com.prinodor.asn1.ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf)
		{
			// Version is fixed at 0, the only value decode accepts, so this class can read back
			// what it writes.
			br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData encryptedData = new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData();
			encryptedData.setVersion(ED_VER_0);
            
		    // encrypt runs on each call, building a new CipherByteSource over the current
		    // sub-message every time.
		    encryptedData.setEncryptedContentInfo(encrypt(providerconf));
			
			return encryptedData;
		}
				
		[JavaFlags(0x4)]
		public override br.com.prinodor.pkcs.pkcs7.asn1.ContentType getASN1ContentType()
		{
			br.com.prinodor.pkcs.pkcs7.asn1.ContentType ct = 
				new br.com.prinodor.pkcs.pkcs7.asn1.ContentType(br.com.prinodor.pkcs.pkcs7.asn1.PKCS7Constants.ENCRYPTEDDATA.ToString());
			
			return ct;
		}
		
		[JavaFlags(0x4)]
		[JavaThrownExceptions("2;java/security/GeneralSecurityException;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public override void decode(br.com.prinodor.asn1.ASN1Any content, PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData encryptedData = new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedData();
				
				// The input is copied into a fresh EncryptedData; no field of this object changes
				// until the version check below passes.
				content.copyContent(encryptedData);
			    
                if (encryptedData.getVersion().getValue().intValue() != ED_VER_0)
					throw new PKCS7MessageException("Unsupported EncryptedData version (" + encryptedData.getVersion().getValue().intValue() + ")");
				
				br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo = encryptedData.getEncryptedContentInfo();
				
				br.com.prinodor.pkix.x509.AlgorithmMap algorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
				
				// The AlgorithmMap singleton turns the AlgorithmIdentifier into an algorithm name
				// and possibly AlgorithmParameters; both overwrite the default name and any values
				// set before decode.
				algorithm = algorithmMap.getAlgorithm((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier) encryptedContentInfo.getContentEncryptionAlgorithm());
				algorithmParameters = algorithmMap.getAlgorithmParameters((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier) encryptedContentInfo.getContentEncryptionAlgorithm());
				
				if (algorithmParameters != null)
				{
					// The name from above selects which spec class to extract from the parameters;
					// an unregistered name stops decoding with a PKCS7MessageException.
					paramSpec = algorithmMap.getSpecClass(algorithm);
					
					if (paramSpec == null)
						throw new PKCS7MessageException("No AlgorithmParameterSpec class registered for " + algorithm + " in AlgorithmMap");
					
					algorithmParameterSpec = algorithmParameters.getParameterSpec(paramSpec);
				}
				
				// Without encrypted content the field keeps its previous value, which is null on a
				// new message, and decrypt then has no ciphertext to read.
				if (encryptedContentInfo.hasEncryptedContent())
                    encryptedContent = ((br.com.prinodor.asn1.ASN1OctetString) encryptedContentInfo.getEncryptedContent()).getByteSourceContent();
                
				// Recorded so decrypt can give the rebuilt ContentInfo the inner type rather than
				// EncryptedData.
				contentType = encryptedContentInfo.getContentType();
			}
			catch (br.com.prinodor.asn1.ASN1Exception e)
			{
				// ASN.1, IO, class lookup and algorithm-name failures all leave as
				// PKCS7MessageException; other GeneralSecurityException subtypes pass through as
				// they are.
				throw new PKCS7MessageException(e);
			}
			catch (java.io.IOException e)
			{
				throw new PKCS7MessageException(e);
			}
			catch (java.lang.ClassNotFoundException e)
			{
				throw new PKCS7MessageException(e);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new PKCS7MessageException(e);
			}
		}
		
		/// <summary> Sets the encryption key of the PKCS7EncryptedMessage object</summary>
		/// <param name="key">
		/// </param>
		public virtual void setEncryptionKey(java.security.PublicKey key)
		{
            // Public and secret keys share one field; whichever setter ran last decides the key
            // encrypt uses.
            this.key = key;
		}
		
		/// <summary> Sets the encryption key of the PKCS7EncryptedMessage object</summary>
		/// <param name="key">
		/// </param>
        public virtual void setEncryptionKey(javax.crypto.SecretKey key)
		{
            this.key = key;
		}
		
		/// <summary>  PKCS7EncryptMessage setParameterSpec
		/// 
		/// </summary>
		/// <param name="params"><code>AlgorithmParameterSpec</code>
		/// 
		/// </param>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public virtual void  setAlgorithmParameterSpec(java.security.spec.AlgorithmParameterSpec @params)
		{
			// A default PKCS7ProviderConfiguration supplies the AlgorithmParameters factory.
			setAlgorithmParameterSpec(@params, new PKCS7ProviderConfiguration());
		}
		
		/// <summary>  PKCS7EncryptMessage setParameterSpec
		/// 
		/// </summary>
		/// <param name="params"><code>AlgorithmParameterSpec</code>
		/// 
		/// </param>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public virtual void setAlgorithmParameterSpec(java.security.spec.AlgorithmParameterSpec @params, PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				// Parameters are created for the algorithm held at call time, so setAlgorithm must
				// come first. encrypt later builds the algorithm identifier from these parameters.
				algorithmParameters = providerconf.getEncryptedMsgAlgParamFactory().createAlgorithmParameters(algorithm);
				algorithmParameters.init(@params);
				// Assigned only after init succeeds, so a rejected spec does not replace the
				// previous spec.
				algorithmParameterSpec = @params;
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new PKCS7MessageException(e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PKCS7MessageException(e);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new PKCS7MessageException("Error generating algorithm parameters from spec", e);
			}
		}
		
		/// <summary>  PKCS7EncryptedMessage getAlgorithmParameters
		/// 
		/// </summary>
		/// <returns> <code>AlgorithmParameters</code></returns>
		public virtual java.security.AlgorithmParameters getAlgorithmParameters()
		{
			return algorithmParameters;
		}
		
		/// <summary>  PKCS7EncryptedMessage getAlgorithm
		/// 
		/// </summary>
		/// <returns> <code>String</code></returns>
		public virtual System.String getAlgorithm()
		{
			return algorithm;
		}
		
		/// <summary>  PKCS7EncryptedMessage setAlgorithm
		/// 
		/// </summary>
		/// <param name="algorithm"><code>String</code>
		/// 
		/// </param>
		public virtual void setAlgorithm(System.String algorithm)
		{
            this.algorithm = algorithm;
		}
		
		/// <summary>  decryptMessage
		/// 
		/// </summary>
		/// <param name="key"><code>PrivateKey</code>
		/// 
		/// </param>
		/// <exception cref="GeneralSecurityException">
		/// </exception>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void decryptMessage(java.security.PrivateKey key)
		{
			// Every decryptMessage overload ends in the private decrypt; those without a
			// configuration pass a default one.
			decrypt(key, new PKCS7ProviderConfiguration());
		}
		
		/// <summary>  decryptMessage
		/// 
		/// </summary>
		/// <param name="key"><code>PrivateKey</code>
		/// 
		/// </param>
		/// <param name="providerconf">
		/// </param>
		/// <exception cref="GeneralSecurityException">
		/// </exception>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void decryptMessage(java.security.PrivateKey key, PKCS7ProviderConfiguration providerconf)
		{
			decrypt(key, providerconf);
		}
		
		
		/// <summary>  decryptMessage
		/// 
		/// </summary>
		/// <param name="key"><code>SecretKey</code>
		/// 
		/// </param>
		/// <exception cref="GeneralSecurityException">
		/// </exception>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void decryptMessage(javax.crypto.SecretKey key)
		{
			decrypt(key, new PKCS7ProviderConfiguration());
		}
		
		/// <summary>  decryptMessage
		/// 
		/// </summary>
		/// <param name="key"><code>SecretKey</code>
		/// 
		/// </param>
		/// <param name="providerconf">
		/// </param>
		/// <exception cref="GeneralSecurityException">
		/// </exception>
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual void decryptMessage(javax.crypto.SecretKey key, PKCS7ProviderConfiguration providerconf)
		{
			decrypt(key, providerconf);
		}
        
        
        // "overload" for operational use.
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		private void  decrypt(java.security.Key key, PKCS7ProviderConfiguration providerconf)
        {
            try
            {
                // Same CipherByteSource as encrypt, but with mode argument 2 instead of 1, over
                // the ciphertext and spec recorded by decode and the key given here.
                br.com.prinodor.asn1.CipherByteSource content = new br.com.prinodor.asn1.CipherByteSource(
                    algorithm,
                    2,
                    key,
                    algorithmParameterSpec, 
					providerconf.getEncryptedMsgDecCipherFactory(),
                    encryptedContent);
                
                // The deciphered bytes are treated as one ASN.1 value and put under the content
                // type saved by decode, giving back the inner ContentInfo.
                br.com.prinodor.asn1.ASN1Any decryptedContent =  new br.com.prinodor.asn1.ASN1Any(content);
                
                br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo decryptedContentInfo = new br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo();
                decryptedContentInfo.setContentType(contentType);
                decryptedContentInfo.setContent(decryptedContent);
                
                // getInstance builds a PKCS7Message from the rebuilt ContentInfo; it replaces the
                // current sub-message.
                PKCS7Message decryptedMessage = getInstance(decryptedContentInfo, provider);
                
                setSubMessage(decryptedMessage);
                
                // Runs only after setSubMessage, so an override can read the decrypted
                // sub-message.
                messageDecrypted();
            }
            catch (br.com.prinodor.asn1.ASN1Exception e)
            {
                throw new PKCS7MessageException(e);
            }
        }
		
		/// <summary>  encrypt
		/// 
		/// </summary>
		/// <returns> <code>EncryptContent</code>
		/// 
		/// </returns>
		/// <exception cref="PKCS7MessageException">
		/// </exception>
		/// <exception cref="GeneralSecurityException">
		/// </exception>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		[JavaFlags(0x4)]
		public virtual br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encrypt(PKCS7ProviderConfiguration providerconf)
		{
            try
            {
                // Content bytes come from the current sub-message, so one must be set before
                // getASN1Content calls this.
                br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo subMessageContentInfo = getSubMessage().getContentInfo();
                br.com.prinodor.asn1.ByteSource subMessageConent = getContentByteSource(subMessageContentInfo);
                // Mode argument 1 here and 2 in decrypt. The reader needs the same key; decode
                // recovers algorithm and spec from the identifier built below.
                br.com.prinodor.asn1.CipherByteSource content = new br.com.prinodor.asn1.CipherByteSource(
                    algorithm,
                    1,
                    key,
                    algorithmParameterSpec,
					providerconf.getEncryptedMsgEncCipherFactory(),
                    subMessageConent);
                
                long size = subMessageConent.getSize();
                
                // An empty sub-message is refused with a RuntimeException, which none of the catch
                // blocks below handle, so it reaches the caller unwrapped.
                if (size == 0)
                    throw new java.lang.RuntimeException("plainTextByteSource.getSize=0");
                
                br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo= new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo();
                // The inner type is written here so that decode on the reading side can restore it
                // into contentType.
                encryptedContentInfo.setContentType(this.subMessage.getASN1ContentType());
				
				br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier contentEncryptionAlgorithm = new br.com.prinodor.pkcs.pkcs7.asn1.ContentEncryptionAlgorithmIdentifier();
				
				br.com.prinodor.pkix.x509.AlgorithmMap algorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
				// With parameters present the identifier is built from them, otherwise from the
				// algorithm name alone; decode reads it back through the same AlgorithmMap.
				if (algorithmParameters != null)
					algorithmMap.getAlgorithmIdentifier(algorithmParameters, contentEncryptionAlgorithm);
				else
					algorithmMap.getAlgorithmIdentifier(algorithm, contentEncryptionAlgorithm);
				
				encryptedContentInfo.setContentEncryptionAlgorithm(contentEncryptionAlgorithm);
                
                br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent encryptedContent = new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContent();
                // The CipherByteSource itself, not a finished byte array, is handed to
                // EncryptedContent.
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
		public override void toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n");
			// Printed from the constant, which matches decode's check that only version 0 is
			// accepted.
			sb.append(tab + "version: " + PKCS7EncryptedMessage.ED_VER_0 + "\n");
			sb.append(tab + "encryptedContentInfo\n");
			// getASN1ContentType gives this message's own EncryptedData type, not the inner type
			// held in contentType.
			sb.append(tab + "contentType: " + getASN1ContentType() + "\n");
            sb.append(tab + "contentEncryptionAlgorithm: " + getAlgorithm() + "\n");
			
			sb.append(tab + "encryptedContent:");
			
			// Only decode sets this field, so a message being built for sending prints the
			// not-encrypted note.
			if (encryptedContent != null)
				encryptedContent.toString(sb, tab + "\t");
			else
				sb.append(" content not encrypted yet\n");
		}
		
		/// <summary> to be overridden</summary>
		/// <exception cref="PKCS7MessageException">
		/// </exception>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		[JavaFlags(0x4)]
		public virtual void  messageDecrypted()
		{
		}
	}
}
