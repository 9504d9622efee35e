/*
 * Encrypts and decrypts the content of a signed-and-enveloped message. decrypt copies the
 * message's recipients, encrypted content, algorithm and parameters into a parameter object, lets
 * PKCS7EnvelopedMessage.decryptStatic do the work, and stores what it returns as the sub-message.
 * encrypt reads the sub-message's content, wraps it in a cipher source with the stored secret key,
 * and builds the EncryptedContentInfo that names the algorithm and its parameters.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
    using global::com.ms.vjsharp.cor;
    using java.security;
    using java.security.spec;
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkix.x509;

    /// <summary>
    /// The rest of PKCS7SignedAndEnvelopedMessage: the content encryption and its reverse, done
    /// the same way as in PKCS7EnvelopedMessage.
    /// </summary>
    public partial class PKCS7SignedAndEnvelopedMessage
    {
        /// <summary>
        /// Libera o conteudo da PKCS7 SignedAndEnvelopedMessage informada: the recipient matching
        /// issuer and serial number unwraps the content key, and the decrypted content becomes the
        /// sub-message.
        /// </summary>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void decrypt(Principal issuer, BigInteger serialNumber, PrivateKey key, PKCS7ProviderConfiguration providerconf)
        {
            try
            {
                // Only the issuer, serial number and key come from the caller; the rest is this
                // message's own state, so those fields must already hold the received message's
                // values.
                PKCS7EnvelopedMessage.PKCS7EnvelopeDecryptParameters decryptParams = new PKCS7EnvelopedMessage.PKCS7EnvelopeDecryptParameters();
                decryptParams.issuer = issuer;
                decryptParams.serialNumber = serialNumber;
                decryptParams.key = key;
                decryptParams.algorithmParameters = algorithmParameters;
                decryptParams.recipients = recipients;
                decryptParams.encryptedContent = encryptedContent;
                decryptParams.contentEncryptionAlgorithm = contentEncryptionAlgorithm;
                decryptParams.contentType = contentType;
                // Replaces the sub-message, so any sub-message set before is lost.
                setSubMessage(PKCS7EnvelopedMessage.decryptStatic(decryptParams, providerconf));
            }
            catch (java.lang.ClassNotFoundException e)
            {
                // Only ClassNotFoundException is wrapped; a GeneralSecurityException from the
                // unwrap passes through as declared.
                throw new PKCS7MessageException(e);
            }
        }

        /// <summary>
        /// Encrypts the sub-message's content with secretKey. An explicit parameter spec
        /// (setContentEncryptionParamSpec) wins over the one read from algorithmParameters.
        /// </summary>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        private br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encrypt(PKCS7ProviderConfiguration providerconf)
        {
            try
            {
                AlgorithmMap algorithmMap = AlgorithmMap.getInstance();
                ContentInfo subMessageContentInfo = getSubMessage().getContentInfo();
                ByteSource subMessageContent = getContentByteSource(subMessageContentInfo);
                // Worked case: with no explicit spec and algorithmParameters present, the spec is
                // read from those parameters in the class AlgorithmMap names for the algorithm;
                // with neither, the cipher gets a null spec.
                AlgorithmParameterSpec algParamSpec = algorithmParameterSpec;
                if (algParamSpec == null && algorithmParameters != null)
                    algParamSpec = algorithmParameters.getParameterSpec(algorithmMap.getSpecClass(contentEncryptionAlgorithm));
                CipherByteSource content = new CipherByteSource(contentEncryptionAlgorithm, javax.crypto.Cipher.ENCRYPT_MODE, secretKey, algParamSpec, providerconf.getSignEnvMsgEncCipherFactory(), subMessageContent);
                br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo = new br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo();
                encryptedContentInfo.setContentType(getSubMessage().getASN1ContentType());
                ContentEncryptionAlgorithmIdentifier cea = new ContentEncryptionAlgorithmIdentifier();
                // The identifier comes from algorithmParameters when they are set, else from the
                // algorithm name alone; an explicit spec by itself does not reach the identifier.
                if (algorithmParameters != null)
                    algorithmMap.getAlgorithmIdentifier(algorithmParameters, cea);
                else
                    algorithmMap.getAlgorithmIdentifier(contentEncryptionAlgorithm, cea);
                encryptedContentInfo.setContentEncryptionAlgorithm(cea);
                EncryptedContent encrypted = new EncryptedContent();
                encrypted.setByteSource(content);
                encryptedContentInfo.setEncryptedContent(encrypted);
                return encryptedContentInfo;
            }
            catch (ASN1Exception e)
            {
                // ASN.1, class-lookup and I/O failures all become PKCS7MessageException, while
                // security errors from the cipher propagate unchanged.
                throw new PKCS7MessageException(e);
            }
            catch (java.lang.ClassNotFoundException e)
            {
                throw new PKCS7MessageException(e);
            }
            catch (java.io.IOException e)
            {
                throw new PKCS7MessageException(e);
            }
        }
    }
}
