using System;
namespace br.com.prinodor.pkcs.pkcs7
{
    using System;
    using global::com.ms.vjsharp.cor;
    using java.lang;
    using java.security;
    using java.security.cert;
    using java.security.spec;
    using java.util;
    using br.com.prinodor.asn1;
    using br.com.prinodor.math;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkix.x509;
    using br.com.prinodor.pkix.x509.exp.asn1;
    using javax.crypto;
    using Certificate = java.security.cert.Certificate;
    /// <summary>
    /// Classe que representa uma PKCS#7 SignedAndEnvelopedMessage
    /// </summary>
    /// <version>1.0</version>
    [JavaInterfaces("1;br/com/prinodor/pkcs/pkcs7/SignedMessageInterface;")]
    public partial class PKCS7SignedAndEnvelopedMessage : PKCS7ContainerMessage, SignedMessageInterface
    {
        private ContentType contentType;
        private List signers = new ArrayList();
        private List recipients = new ArrayList();
        private CertificateSet certificateSet = new CertificateSet();
        private CertificateRevocationSet certificateRevocationSet = new CertificateRevocationSet();
        private SecretKey secretKey;
        private string contentEncryptionAlgorithm;
        private AlgorithmParameters algorithmParameters = null;
        private AlgorithmParameterSpec algorithmParameterSpec = null;
        private string messageDigestProvider = null;
        private string keyEncryptionProvider = null;
        private ByteSource encryptedContent;
        /// <summary>
        /// This is the PKCS#7 object identifier for signedAndEnvelopedData.
        /// </summary>
        public static readonly string OID = "1.2.840.113549.1.7.4";
        /// <summary>
        /// These are the only versions discoverEnvelopedDataVersion maps. Any other version encodes
        /// as 0, and the encoder then uses the SEQUENCE forms.
        /// </summary>
        public const int SE_VER_1 = 1;
        public const int SE_VER_2 = 2;
        /* constructors */
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public PKCS7SignedAndEnvelopedMessage() : base ()
        {

        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public PKCS7SignedAndEnvelopedMessage(PKCS7Message subMessage) : base (subMessage)
        {

        }

        /* overridden abstract protected methods */
        /// <summary>
        /// M√©todo que retorna uma representa√ß√£o ASN.1 do conte√∫do da mensagem.
        /// </summary>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]

        [JavaFlags(4)]
		public override ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf)
        {
            PKCS7SignedAndEnvelopedMessage pkcs7 = this;
            SignedAndEnvelopedData signedAndEnvelopedData = new SignedAndEnvelopedData();
            signedAndEnvelopedData.setCerts(PKCS7SignedMessage.createCerts(this.certificateSet, this.getVersion()));
            signedAndEnvelopedData.setCrls(PKCS7SignedMessage.createCRLs(this.certificateRevocationSet, this.getVersion()));
            ContentInfo contentInfo = this.getSubMessage().getContentInfo();
            signedAndEnvelopedData.setVersion(pkcs7.discoverEnvelopedDataVersion());
            RecipientInfo recipientInfo = new RecipientInfo();
            RecipientInfos recipientInfos = new RecipientInfos();
            signedAndEnvelopedData.setRecipientInfos(recipientInfos);
            RecipientInformation element;
            RiSequence riSequence = new RiSequence();
            RiSet riSet = new RiSet();
            // Version 1 encodes the recipient infos as a SET and any other version as a SEQUENCE.
            // The same version test picks between set and sequence for digest algorithms and
            // signer infos below, so all three must agree.
            if (this.getVersion() == VERSION_1_5) recipientInfos.setRiSet(riSet);
            else recipientInfos.setRiSequence(riSequence);
            Iterator iterator = this.recipients.iterator();
            while (iterator.hasNext())
            {
                element = (RecipientInformation) iterator.next();
                recipientInfo = element.getRecipientInfo(this.secretKey, providerconf);
                if (this.getVersion() == VERSION_1_5) riSet.add(recipientInfo);
                else riSequence.add(recipientInfo);
            }

            // The digest algorithm list is filled in the same loop as the signer infos. Each
            // signer adds one entry, so two signers using the same hash produce two identical
            // identifiers rather than one.
            iterator = this.signers.iterator();
            DigestAlgorithmIdentifiers digestAlgorithmIdentifiers = new DigestAlgorithmIdentifiers();
            DaSequence daSequence = new DaSequence();
            DaSet daSet = new DaSet();
            if (this.getVersion() == VERSION_1_5) digestAlgorithmIdentifiers.setDaSet(daSet);
            else digestAlgorithmIdentifiers.setDaSequence(daSequence);
            signedAndEnvelopedData.setDigestAlgorithms(digestAlgorithmIdentifiers);
            SignerInformation signerInformation;
            SignerInfos signerInfos = new SignerInfos();
            signedAndEnvelopedData.setSignerInfos(signerInfos);
            SignerInfo signerInfo;
            SiSequence siSequence = new SiSequence();
            SiSet siSet = new SiSet();
            if (this.getVersion() == VERSION_1_5) signerInfos.setSiSet(siSet);
            else signerInfos.setSiSequence(siSequence);
            AlgorithmMap map = AlgorithmMap.getInstance();
            while (iterator.hasNext())
            {
                signerInformation = (SignerInformation) iterator.next();
                DigestAlgorithmIdentifier algHash = new DigestAlgorithmIdentifier();
                try
                {
                    // The map fills algHash in place from the signer's digest name. A name the map
                    // cannot encode ends the whole encoding with a PKCS7MessageException, and no
                    // partial structure is returned.
                    map.getAlgorithmIdentifier(signerInformation.getMessageDigestAlgorithm(), algHash);
                    if (this.getVersion() == VERSION_1_5) daSet.add(algHash);
                    else daSequence.add(algHash);
                }
                catch (EncodingException e)
                {
                    throw new PKCS7MessageException(e);
                }
                // Each signer signs the content info of the sub-message read at the start of this
                // method. The sub-message must be set before encoding, since getSubMessage is
                // dereferenced with no null check.
                signerInfo = signerInformation.getSignerInfo(contentInfo, providerconf, this.getVersion());
                if (this.getVersion() == VERSION_1_5) siSet.add(signerInfo);
                else siSequence.add(signerInfo);
            }

            // The content is encrypted last, after every recipient has already wrapped
            // this.secretKey in the loop above. The key must therefore be set through
            // setContentEncryption before encoding. The recipient infos carry that key, so
            // changing it after the loop would leave them unable to unwrap what encrypt produces.
            signedAndEnvelopedData.setEncryptedContentInfo(pkcs7.encrypt(providerconf));
            return signedAndEnvelopedData;
        }

        /// <summary>
        /// M√©todo que retorna o tipo de conte√∫do (de acordo com a PKCS #7).
        /// </summary>
        [JavaFlags(4)]

		public override ContentType getASN1ContentType()
        {
            ContentType contentType = new ContentType(PKCS7Constants.SIGNEDANDENVELOPEDDATA.
                ToString());
            return contentType;
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        [JavaFlags(4)]
		public override void decode(ASN1Any content,
            PKCS7ProviderConfiguration providerconf)
        {
            try
            {
                SignedAndEnvelopedData data = new SignedAndEnvelopedData();
                // Decoding appends to the existing signer, recipient, certificate and CRL
                // collections and never clears them. Decoding twice into one object duplicates
                // every entry.
                content.copyContent(data);
                AlgorithmMap algorithmMap = AlgorithmMap.getInstance();
                br.com.prinodor.pkcs.pkcs7.asn1.EncryptedContentInfo encryptedContentInfo = data.getEncryptedContentInfo();
                // This overwrites the inherited contentType with the inner type of the encrypted
                // content, not the outer signed-and-enveloped type.
                this.contentType = encryptedContentInfo.getContentType();
                // The algorithm identifier is turned back into a name through the same map used
                // when encoding. An identifier the map does not know surfaces as an ASN1Exception,
                // which is rewrapped at the end.
                this.contentEncryptionAlgorithm = algorithmMap.getAlgorithm(encryptedContentInfo.getContentEncryptionAlgorithm());

                // The encrypted content is optional. When it is absent, encryptedContent keeps
                // whatever value it had before, which is null on a freshly built object.
                if (encryptedContentInfo.hasEncryptedContent()) this.encryptedContent = ((ASN1OctetString)encryptedContentInfo.getEncryptedContent()).getByteSourceContent();

                br.com.prinodor.pkcs.pkcs7.asn1.RecipientInfos recipientInfos = data.getRecipientInfos();
                RecipientInformation recipientInformation = null;
                // Here which() == 1 selects the SEQUENCE form and anything else the SET form. The
                // encoder above instead keys on getVersion() == 1 meaning SET, so the two mappings
                // are not symmetric. Keep both in step with the ASN.1 choice classes.
                if (recipientInfos.which() == 1)
                {
                    RiSequence rs = recipientInfos.getRiSequence();
                    for (int i = 0; i < rs.size(); i++)
                    {
                        RecipientInfo ri = (RecipientInfo)rs.get(i);
                        recipientInformation = new RecipientInformation(ri);
                        this.recipients.add(recipientInformation);
                    }
                }
                else
                {
                    RiSet rs = recipientInfos.getRiSet();
                    for (int i = 0; i < rs.size(); i++)
                    {
                        RecipientInfo ri = (RecipientInfo)rs.get(i);
                        recipientInformation = new RecipientInformation(ri);
                        this.recipients.add(recipientInformation);
                    }
                }

                SignerInfos signerInfos = data.getSignerInfos();
                // The same choice test as for recipients applies here. A value of 1 reads the
                // SEQUENCE, otherwise the SET. Signers are appended in their encoded order, and
                // getSignerInformation(int) relies on that order.
                if (signerInfos.which() == 1)
                {
                    SiSequence sequence = signerInfos.getSiSequence();
                    for (int i = 0; i < sequence.size(); i++)
                    {
                        br.com.prinodor.pkcs.pkcs7.asn1.SignerInfo si = (br.com.prinodor.pkcs.pkcs7.asn1.SignerInfo)sequence.get(i);
                        SignerInformation signerInformation = new SignerInformation(si);
                        this.signers.add(signerInformation);
                    }
                }
                else
                {
                    SiSet set = signerInfos.getSiSet();
                    for (int i = 0; i < set.size(); i++)
                    {
                        br.com.prinodor.pkcs.pkcs7.asn1.SignerInfo si = (br.com.prinodor.pkcs.pkcs7.asn1.SignerInfo)set.get(i);
                        SignerInformation signerInformation = new SignerInformation(si);
                        this.signers.add(signerInformation);
                    }
                }

                if (data.hasCerts())
                {
                    Certs certs = data.getCerts();
                    if (certs != null)
                    {
                        X509CertificateImpl cert;
                        br.com.prinodor.pkix.x509.exp.asn1.Certificate certASN1Object = null;
                        if (certs.isCertSet())
                        {
                            ExtendedCertificatesAndCertificates extendedCertificatesAndCertificates = certs.getCertSet();
                            {
                                ExtendedCertificateOrCertificate extendedCertificateOrCertificate;
                                ExtendedCertificate extendedCertificate;
                                for (int j = 0; j < extendedCertificatesAndCertificates.size(); j++)
                                {
                                    extendedCertificateOrCertificate = extendedCertificatesAndCertificates.get(j);
                                    // An entry is either a plain certificate or an extended
                                    // certificate. Both are parsed as X.509 from their encoded
                                    // bytes and added to the same certificate set.
                                    if (extendedCertificateOrCertificate.isCertificate())
                                    {
                                        certASN1Object = extendedCertificateOrCertificate.getCertificate();
                                        try
                                        {
                                            cert = new X509CertificateImpl(certASN1Object.getBytes());
                                        }
                                        catch (ASN1Exception e)
                                        {
                                            throw new PKCS7MessageException(e);
                                        }
                                        this.certificateSet.addCertificate(cert);
                                    }
                                    else
                                    {
                                        extendedCertificate = extendedCertificateOrCertificate.getExtendedCertificate();
                                        try
                                        {
                                            cert = new X509CertificateImpl(extendedCertificate.getBytes());
                                        }
                                        catch (ASN1Exception e)
                                        {
                                            throw new PKCS7MessageException(e);
                                        }
                                        this.certificateSet.addCertificate(cert);
                                    }
                                }
                            }
                        }
                        else
                        {
                            br.com.prinodor.pkcs.pkcs7.asn1.Certificates cs = certs.getCertSequence();
                            for (int i = 0; i < cs.size(); i++)
                            {
                                certASN1Object = cs.get(i);
                                try
                                {
                                    cert = new X509CertificateImpl(certASN1Object.getBytes());
                                }
                                catch (ASN1Exception e)
                                {
                                    throw new PKCS7MessageException(e);
                                }
                                this.certificateSet.addCertificate(cert);
                            }
                        }
                    }
                }

                if (data.hasCrls())
                {
                    br.com.prinodor.pkcs.pkcs7.asn1.CRLs crls = data.getCrls();
                    br.com.prinodor.pkix.x509.exp.asn1.CertificateList cl;
                    X509CRLImpl crl;
                    br.com.prinodor.pkcs.pkcs7.asn1.CertificateRevocationLists crlsSet = new br.com.prinodor.pkcs.pkcs7.asn1.CertificateRevocationLists();
                    CRLSequence crlsSequence = new CRLSequence();
                    // A CRLs element that is present but null is skipped without error. The
                    // certificates block behaves the same way.
                    if (crls != null)
                        if (crls.isCrlSet())
                        {
                            crlsSet = crls.getCrlSet();
                            for (int i = 0; i < crlsSet.size(); i++)
                            {
                                cl = crlsSet.get(i);
                                // In the SET branch, a parse failure in X509CRLImpl is not caught
                                // here. It reaches the outer catch at the end of the method, so
                                // both branches still raise PKCS7MessageException.
                                crl = new X509CRLImpl(cl.getBytes());
                                this.certificateRevocationSet.addCRL(crl);
                            }
                        }
                        else
                        {
                            try
                            {
                                crlsSequence = crls.getCrlSequence();
                                for (int i = 0; i < crlsSequence.size(); i++)
                                {
                                    cl = crlsSequence.get(i);
                                    crl = new X509CRLImpl(cl.getBytes());
                                    this.certificateRevocationSet.addCRL(crl);
                                }
                            }
                            catch (ASN1Exception e)
                            {
                                throw new PKCS7MessageException(e);
                            }
                        }
                }
            }
            catch (ASN1Exception e)
            {
                throw new PKCS7MessageException(e);
            }
        }

        /* public methods */
        /// <summary>
        /// Retorna os certificados do dado assinado.
        /// </summary>
        /// <returns>
        /// um CertificateSet contendo os certificados do dado assinado.
        /// </returns>
        /// <seealso cref="CertificateSet">CertificateSet</seealso>
        public virtual CertificateSet getCertificates()
        {
            // The live set is returned, and changes made through it appear in the next encoding.
            return this.certificateSet;
        }

        /// <summary>
        /// Retorna as CRLs do dado assinado.
        /// </summary>
        /// <returns>
        /// Retorna um objeto do tipo CertificateRevocationSet contendo as CRLs da mensagem.
        /// </returns>
        /// <seealso cref="CertificateRevocationSet">CertificateRevocationSet</seealso>
        public virtual CertificateRevocationSet getCRLs()
        {
            return this.certificateRevocationSet;
        }

        /// <summary>
        /// Adiciona informacoes sobre um assinante
        /// </summary>
        public virtual void addSignerInformation(SignerInformation signerInformation)
        {
            this.signers.add(signerInformation);
        }

        /// <summary>
        /// Informa a chave secreta e o algoritmo utilizados para criptografar o conteudo da mensagem.
        /// </summary>
        public virtual void setContentEncryption(string algorithm, SecretKey key, AlgorithmParameters algParams)
        {
            this.contentEncryptionAlgorithm = algorithm;
            this.secretKey = key;
            this.algorithmParameters = algParams;
        }

        /// <summary>
        /// Informa a chave secreta e o algoritmo utilizados para criptografar o conteudo da mensagem.
        /// </summary>
        [JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
        public virtual void setContentEncryption(string algorithm, int keySize, SecureRandom random, AlgorithmParameterSpec keyGenSpec, PKCS7ProviderConfiguration providerconf)
        {
            // This overload takes its factory from setSignEnvMsgKeyGenFactory. The later overload
            // uses getEnvelopedMsgKeyGenFactory, so the two can produce keys from different
            // providers.
            KeyGenerator keyGenerator = providerconf.setSignEnvMsgKeyGenFactory().createKeyGenerator(algorithm);
            // Each init call reinitialises the generator, so the key size goes last, with the
            // random source when one is given, and takes over from keyGenSpec. This overload also
            // leaves algorithmParameters unchanged.
            if (keyGenSpec != null) keyGenerator.init(keyGenSpec);
            if (random != null) keyGenerator.init(keySize, random);
            else keyGenerator.init(keySize);
            SecretKey secret = keyGenerator.generateKey();
            this.contentEncryptionAlgorithm = algorithm;
            this.secretKey = secret;
        }

        /// <summary>
        /// defines the algorithm parameters that are going to be used to encrypt the content
        /// </summary>
        public virtual void setContentEncryptionParamSpec(AlgorithmParameterSpec algParamSpec)
        {
            this.algorithmParameterSpec = algParamSpec;
        }

        /// <summary>
        /// Libera o conteudo da PKCS7 SignedAndEnvelopedMessage informada. 
        /// </summary>
        /// <param name="certificate">Recipient certificate to match recipient information in the message</param>
        /// <param name="key">private key that is going to decript the content </param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void decrypt(Certificate certificate, PrivateKey key)
        {
            decrypt(certificate, key, new PKCS7ProviderConfiguration());
        }

        /// <summary>
        /// Libera o conteudo da PKCS7 SignedAndEnvelopedMessage informada. 
        /// </summary>
        /// <param name="certificate">Recipient certificate to match recipient information in the message</param>
        /// <param name="key">private key that is going to decript the content</param>
        /// <param name="providerconf">PKCS7 factory configuration object</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void decrypt(Certificate certificate, PrivateKey key, PKCS7ProviderConfiguration providerconf)
        {
            // Only X509Certificate is handled. Any other certificate type returns without
            // decrypting and without an error. Matching uses issuer DN and serial number, as
            // recipient infos identify their recipient that way.
            if (certificate is X509Certificate)
            {
                Principal issuer = ((X509Certificate)certificate).getIssuerDN();
                BigInteger serialNumber = ((X509Certificate)certificate).getSerialNumber();
                decrypt(issuer, serialNumber, key, providerconf);
            }
        }

        /// <summary>
        /// Libera o conteudo da PKCS7 SignedAndEnvelopedMessage informada. 
        /// </summary>
        /// <param name="issuer">emissor do certificado com que a mensagem foi cifrada.</param>
        /// <param name="serialNumber">n√∫mero serial do certificado com que a mensagem foi cifrada.</param>
        /// <param name="key">private key que ser√° usada para decriptar o conte√∫do com que a mensagem foi cifrada.</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void decrypt(Principal issuer, BigInteger serialNumber, PrivateKey key)
        {
            decrypt(issuer, serialNumber, key, new PKCS7ProviderConfiguration());
        }

        /// <summary>
        /// Verifica se a assinatura foi produzida pelo certificado no objeto parametro
        /// </summary>
        /// <param name="certificate">certificado do assinante</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void verifySignature(Certificate certificate)
        {
            verifySignature(certificate, new PKCS7ProviderConfiguration());
        }
        /// <summary>
        /// Verifica se a assinatura foi produzida pelo certificado no objeto parametro
        /// </summary>
        /// <param name="certificate">certificado do assinante</param>
        /// <param name="providerconf">PKCS7 factory configuration object</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void verifySignature(Certificate certificate, PKCS7ProviderConfiguration providerconf)
        {
            // Verification needs issuer and serial number to locate the signer info. A certificate
            // that is not X.509 cannot supply them and is rejected.
            if (certificate is X509Certificate)
            {
                Principal issuer = ((X509Certificate)certificate).getIssuerDN();
                BigInteger serialNumber = ((X509Certificate)certificate).getSerialNumber();
                PublicKey key = ((Certificate)certificate).getPublicKey();
                verifySignature(issuer, serialNumber, key, providerconf);
            }
            else
            {
                throw new PKCS7MessageException("Verificacao de assinatura nao realizada, signerInfo nao encontrado");
            }
        }
        /// <summary>
        /// Verifica se a assinatura foi produzida pelo certificado no objeto parametro
        /// </summary>
        /// <param name="issuer">o emissor do certificado</param>
        /// <param name="serialNumber">o n√∫mero serial do certificado</param>
        /// <param name="key">chave p√∫blica do assinante</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void verifySignature(Principal issuer, BigInteger serialNumber, PublicKey key)
        {
            verifySignature(issuer, serialNumber, key, new PKCS7ProviderConfiguration());
        }

        /// <summary>
        /// Verifica se a assinatura foi produzida pelo certificado no objeto parametro
        /// </summary>
        /// <param name="issuer">o emissor do certificado</param>
        /// <param name="serialNumber">o n√∫mero serial do certificado</param>
        /// <param name="key">chave p√∫blica do assinante</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void verifySignature(Principal issuer, BigInteger serialNumber, PublicKey key, PKCS7ProviderConfiguration providerconf)
        {
            ContentInfo contentInfo = this.getSubMessage().getContentInfo();
            // The signer list is passed by reference, and the lookup and verification happen in
            // PKCS7SignedMessage. The outcome follows from that method throwing or returning.
            PKCS7SignedMessage.verifySignatureStatic(issuer, serialNumber, key, contentInfo, signers, providerconf, this.getVersion());
        }

        /// <summary>
        /// Adiciona informacoes sobre um recipient
        /// </summary>
        /// <param name="recipientInformation">informa√ß√µes do recipient</param>
        public virtual void addRecipient(RecipientInformation recipientInformation)
        {
            this.recipients.add(recipientInformation);
        }

        /// <summary>
        /// Retorna as informa√ß√µes gerais sobre the recipients da mensagem.
        /// </summary>
        public virtual List getRecipientInformations()
        {
            // The live list is returned, so changes made by callers alter what getASN1Content
            // encodes.
            return this.recipients;
        }

        /// <summary>
        /// Retorna as informa√ß√µes gerais sobre os signers da mensagem.
        /// </summary>
        public virtual List getSignerInformations()
        {
            return this.signers;
        }

        /* overridden public methodsF */
        /// <summary>
        /// Gera uma representa√ß√£o em String do objeto, que √© utilizada pela classe
        /// </summary>
        /// ContentInfo.
        /// <param name="sb">StringBuffer do objeto pai, que ser√° preenchido com o novo dado.</param>
        /// <param name="tab">String que ser√° usada para identar o objeto.</param>
        [JavaFlags(4)]

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
            PKCS7SignedAndEnvelopedMessage p = this;
            // The version shown is the encoded one, so an unmapped version prints 0.
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("version: ").ToString()).append(p.discoverEnvelopedDataVersion()).ToString()).append("\n").ToString());
            // The collections start non-null, but the setters accept null. That is why each one is
            // tested before it is printed.
            if (this.recipients != null)
            {
                sb.append(new java.lang.StringBuffer().append(tab).append("recipientInformations: ").ToString());
                Iterator recInfIter = this.recipients.iterator();
                while (recInfIter.hasNext())
                {
                    RecipientInformation recInf = (RecipientInformation)recInfIter.next();
                    recInf.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
                }
            }
            if (this.certificateSet != null)
            {
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("certificates: ").ToString());
                this.certificateSet.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
            }
            if (this.certificateRevocationSet != null)
            {
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("certificate revocation lists:").ToString());
                this.certificateRevocationSet.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
            }
            if (this.signers != null)
            {
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("signerInformations: ").ToString());
                Iterator siIter = this.signers.iterator();
                while (siIter.hasNext())
                {
                    SignerInformation si = (SignerInformation)siIter.next();
                    si.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
                }
            }

        }

        /// <summary>
        /// Informa os certificados do dado assinado.
        /// </summary>
        /// <param name="certs">
        /// um CertificateSet contendo os certificados do dado assinado.
        /// </param>
        /// <seealso cref="CertificateSet">CertificateSet</seealso>
        public virtual void setCertificateSet(CertificateSet certs)
        {
            certificateSet = certs;
        }

        /// <summary>
        /// Informa as CRLs do dado assinado.
        /// </summary>
        /// <param name="crls">
        /// Um objeto do tipo CertificateRevocationSet contendo as CRLs da mensagem.
        /// </param>
        /// <seealso cref="CertificateRevocationSet">CertificateRevocationSet</seealso>
        public virtual void setCertificateRevocationSet(CertificateRevocationSet crls)
        {
            certificateRevocationSet = crls;
        }

        public virtual void setMessageDigestProvider(string messageDigestProvider)
        {
            this.messageDigestProvider = messageDigestProvider;
        }

        public virtual string getMessageDigestProvider()
        {
            return this.messageDigestProvider;
        }

        public virtual void setKeyEncryptionProvider(string provider)
        {
            this.keyEncryptionProvider = provider;
        }

        public virtual string getKeyEncryptionProvider()
        {
            return this.keyEncryptionProvider;
        }

        public virtual AlgorithmParameters getAlgorithmParameters()
        {
            return algorithmParameters;

        }

        /// <summary>
        /// Converts a <code>PKCS7SignedMessage</code> object into a <code>PKCS7SignedAndEnvelopedMessage</code>.
        /// </summary>
        /// <param name="signedMessage">PKCS7SignedMessage que contÈm o conte˙do.</param>
        public static PKCS7SignedAndEnvelopedMessage convertSignedMessage(PKCS7SignedMessage signedMessage)
        {
            // The certificate and CRL sets and the signer objects are shared with signedMessage,
            // not copied. No recipients or content key are set, so both must be supplied before
            // encoding.
            PKCS7SignedAndEnvelopedMessage signedEnvelopedMessage = new PKCS7SignedAndEnvelopedMessage();
            CertificateSet certSet = signedMessage.getCertificates();
            if (certSet != null) signedEnvelopedMessage.setCertificateSet(certSet);
            CertificateRevocationSet crlSet = signedMessage.getCRLs();
            if (crlSet != null) signedEnvelopedMessage.setCertificateRevocationSet(crlSet);
            List signers = signedMessage.getSignerInformations();
            // The check for an empty list avoids the loop but changes nothing; an empty or null
            // signer list simply leaves the new message with no signers.
            if (signers != null && signers.size() > 0)
            {
                for (int count = 0; count < signers.size(); count++)
                {
                    SignerInformation signer = (SignerInformation)signers.get(count);
                    signedEnvelopedMessage.addSignerInformation(signer);
                }
            }
            PKCS7Message submessage = signedMessage.getSubMessage();
            // The result encodes only if the sub-message exists, since getASN1Content reads it
            // unconditionally.
            if (submessage != null) signedEnvelopedMessage.setSubMessage(signedMessage.getSubMessage());
            return signedEnvelopedMessage;
        }

        /* private methods */
        /// <summary>
        /// Seta a vers√£o desta estrutura de acordo com a PKCS#7.
        /// </summary>
        /// <returns>
        /// inteiro com a vers√£o do SignedData de acordo com a PKCS#7.
        /// </returns>
        private int discoverEnvelopedDataVersion()
        {
            // The result stays 0 when getVersion() is neither SE_VER_1 nor SE_VER_2. For example,
            // version 3 gives 0.
            int envelopedDataVersion = 0;
            switch (getVersion())
            {
                case SE_VER_1:
                    envelopedDataVersion = 1;
                    break;
                case SE_VER_2:
                    envelopedDataVersion = 2;
                    break;
            }
            return envelopedDataVersion;
        }

        /// <summary>
        /// Retorna uma lista do objeto.
        /// </summary>
        /// <returns>
        /// lista do objeto.
        /// </returns>
        public virtual List getSigners()
        {
            return this.signers;
        }

        /// <summary>
        /// Retorna o objeto que contÈm as informacoes sobre o signer informado, caso ele exista
        /// </summary>
        /// <param name="issuer"> emissor do certificado do signer </param>
        /// <param name="serialNumber"> n√∫mero serial do certificado do signer </param>
        /// <returns>
        /// objeto SignerInformation
        /// </returns>
        public virtual SignerInformation getSignerInformation(Principal issuer, BigInteger serialNumber)
        {
            for (int pos = 0; pos < this.signers.size(); pos++)
            {
                SignerInformation si = (SignerInformation)this.signers.get(pos);
                // The match requires both issuer and serial number to be equal, and the first
                // matching signer wins. A signer whose issuer or serial is null makes this throw
                // rather than be skipped.
                if (si.getIssuer().Equals(issuer) && si.getSerialNumber().Equals(serialNumber)) return si;
            }
            return null;
        }

        /// <summary>
        /// Retorna um objeto SignerInformation na posicao especificada
        /// </summary>
        /// <returns>objeto SignerInformation</returns>
        public virtual SignerInformation getSignerInformation(int pos)
        {
            // A position at or past the end returns null. A negative position is passed on to the
            // list, which throws.
            if (pos >= this.signers.size())
                return null;
            return (SignerInformation)this.signers.get(pos);
        }

        /// <summary>
        /// Retorna um objeto SignerInformation que representa o certificado passado como par„metro
        /// </summary>
        /// <param name="certificate">certificado do signer</param>
        /// <returns>objeto SignerInformation</returns>
        public virtual SignerInformation getSignerInformation(X509Certificate certificate)
        {
            Principal issuer = (Principal)certificate.getIssuerDN();
            BigInteger serialNumber = certificate.getSerialNumber();
            return this.getSignerInformation(issuer, serialNumber);
        }

        /// <summary>
        /// Verifica se a assinatura foi produzida pelo certificado no objeto parametro
        /// </summary>
        /// <param name="si">SignerInformation</param>
        /// <param name="key">chave p√∫blica do assinante</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void verifySignature(SignerInformation si, PublicKey key)
        {
            this.verifySignature(si, key, new PKCS7ProviderConfiguration());
        }

        /// <summary>
        /// Verifica se a assinatura foi produzida pelo certificado no objeto parametro
        /// </summary>
        /// <param name="si">SignerInformation</param>
        /// <param name="key">chave p√∫blica do asssinate</param>
        /// <param name="providerconf">Factory configuration</param>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public virtual void verifySignature(SignerInformation si, PublicKey key,
            PKCS7ProviderConfiguration providerconf)
        {
            // This overload uses the content info built with the given configuration, while the
            // issuer/serial overload calls getContentInfo() without one.
            si.verifySignature(key, this.getSubMessage().getContentInfo(providerconf), providerconf, this.getVersion());
        }

        /// <summary>
        /// Informa a chave secreta e o algoritmo utilizados para criptografar o conteudo da mensagem.
        /// </summary>
        [JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
        public virtual void setContentEncryption(string algorithm, int keySize, AlgorithmParameterSpec keyGenSpec, AlgorithmParameters algParams, PKCS7ProviderConfiguration providerconf)
        {
            // A null configuration falls back to a default one, unlike the other overload, which
            // dereferences providerconf directly.
            if (providerconf == null)
                providerconf = new PKCS7ProviderConfiguration();
            KeyGenerator keyGenerator = providerconf.getEnvelopedMsgKeyGenFactory().createKeyGenerator(algorithm);
            this.algorithmParameters = algParams;
            // The spec is applied first and the size second, so a non-zero keySize takes over from
            // keyGenSpec. A keySize of 0 means the size is left to the spec or to the provider's
            // default.
            if (keyGenSpec != null) keyGenerator.init(keyGenSpec);
            if (keySize != 0) keyGenerator.init(keySize);
            SecretKey secret = keyGenerator.generateKey();
            this.contentEncryptionAlgorithm = algorithm;
            this.secretKey = secret;
        }

        /// <summary>
        /// Retorna as informa√ß√µes do recipient solicitado.
        /// </summary>
        public virtual RecipientInformation getRecipientInformation(int pos)
        {
            // Same bounds rule as getSignerInformation(int): too large gives null, negative
            // throws.
            if (this.recipients.size() <= pos)
                return null;
            return (RecipientInformation)this.recipients.get(pos);
        }
    }
}
