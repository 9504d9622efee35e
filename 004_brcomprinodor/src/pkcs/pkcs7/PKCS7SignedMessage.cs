/*
 * Builds and parses a PKCS#7/CMS SignedData structure around an inner message, carrying the
 * certificates, CRLs and signer records that go with it. When encoding, getASN1Content gets the
 * inner ContentInfo once and caches it in subMessageContentInfo. It converts the certificate and
 * CRL collections into their ASN.1 set or sequence forms and asks each SignerInformation for its
 * SignerInfo. When decoding, the SignedData version number sets the message version, and that
 * version then decides how inner content, certificates, CRLs and signers are read back. The
 * verification methods find a signer by issuer and serial number and verify it against the cached
 * ContentInfo, so that cache must already be filled by decode or an earlier encode.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs7.asn1;
using java.io;
using java.security.cert;
using java.security;
using java.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using RuntimeException = java.lang.RuntimeException;
using StringBuffer = java.lang.StringBuffer;

namespace br.com.prinodor.pkcs.pkcs7
{
    [JavaInterfaces("2;br/com/prinodor/pkcs/pkcs7/SignedMessageInterface;br/com/prinodor/pkcs/pkcs7/CertificateContainerInterface;")]
    public class PKCS7SignedMessage : PKCS7ContainerMessage, SignedMessageInterface, CertificateContainerInterface
    {
        public static readonly string OID;
        /// <summary>
        /// SignedData version numbers written by getASN1Content and read back by decode: 1 pairs
        /// with VERSION_1_5, 2 with VERSION_1_6 and 3 with VERSION_CMS_3. CMS output with a raw
        /// inner message also uses 1.
        /// </summary>
        private const int SD_VER_1 = 1;
        private const int SD_VER_2 = 2;
        private const int SD_VER_3 = 3;
        /// <summary>
        /// Certificates emitted on encode; decode replaces this set with the certificates it reads.
        /// </summary>
        private CertificateSet certificateSet;
        private CertificateRevocationSet crlSet;
        /// <summary>
        /// Cache of the inner message's ContentInfo. getASN1Content fills it only while it is null,
        /// decode overwrites it, and reset clears it. The verify methods and setDetachedContent
        /// read it and may add content to it.
        /// </summary>
        private ContentInfo subMessageContentInfo;
        /// <summary>
        /// Signer records in insertion order. getASN1Content emits digest identifiers and
        /// SignerInfos in this order, and decode appends to this list.
        /// </summary>
        private List signers;
        /// <summary>
        /// Only stored and returned by the accessors in this class.
        /// </summary>
        private String messageDigestProvider;
        /// <summary>
        /// When true, getASN1Content emits a ContentInfo that carries only the content type. decode
        /// sets it to true when the parsed ContentInfo has no content, but never resets it to
        /// false.
        /// </summary>
        private Boolean detachedSignature;
        /// <summary>
        /// Starts with empty collections. createCerts and createCRLs return null for empty
        /// collections, so nothing is emitted for them until they are filled.
        /// </summary>
        public PKCS7SignedMessage()
        {
            this.certificateSet = new CertificateSet();
            this.crlSet = new CertificateRevocationSet();
            this.signers = new ArrayList();
        }

        /// <summary>
        /// The inner message goes to the base class. getASN1Content later reads it through
        /// getSubMessage.
        /// </summary>
        public PKCS7SignedMessage(PKCS7Message subMessage)
            :
            base(subMessage)
        {
            this.certificateSet = new CertificateSet();
            this.crlSet = new CertificateRevocationSet();
            this.signers = new ArrayList();
        }

        /// <summary>
        /// Converts each X509Certificate in the set into its ASN.1 form. VERSION_1_6 uses the plain
        /// Certificates sequence. Every other version uses the extended-certificate set, with each
        /// entry holding the plain-certificate alternative. The first certificate that fails
        /// conversion aborts the whole call with a PKCS7MessageException.
        /// </summary>
        [JavaFlags(8)]
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        public static Certs createCerts(CertificateSet certificateSet, int version)
        {
            Iterator certificateSetEnumerator;
            X509CertificateImpl x509CertificateImpl;
            // A null or empty set returns null instead of an empty Certs, so the caller's setCerts
            // receives null.
            if (certificateSet == null || certificateSet.size() == 0)
                return null;
            Certs certs = new Certs();
            ExtendedCertificatesAndCertificates extendedCertificatesAndCertificates = null;
            Certificates certificates = null;
            // Only one of the two containers is created, and the loop below adds to that same one,
            // chosen by the same version test.
            if (version != VERSION_1_6)
            {
                extendedCertificatesAndCertificates = new ExtendedCertificatesAndCertificates();
                certs.setCertSet(extendedCertificatesAndCertificates);
            }
            else
            {
                certificates = new Certificates();
                certs.setCertSequence(certificates);
            }
            for (certificateSetEnumerator = certificateSet.iterator(); certificateSetEnumerator.hasNext(); )
                try
                {
                    // Each element must be an X509Certificate or the cast fails. Its ASN.1
                    // certificate is taken from an X509CertificateImpl wrapper.
                    x509CertificateImpl = new X509CertificateImpl((java.security.cert.Certificate)(X509Certificate)certificateSetEnumerator.next());
                    if (version != VERSION_1_6)
                    {
                        ExtendedCertificateOrCertificate extendedCertificateOrCertificateOrCertificate = new ExtendedCertificateOrCertificate();
                        extendedCertificateOrCertificateOrCertificate.setCertificate(x509CertificateImpl.getASN1Certificate());
                        extendedCertificatesAndCertificates.add(extendedCertificateOrCertificateOrCertificate);
                    }
                    else
                        certificates.add(x509CertificateImpl.getASN1Certificate());
                }
                catch (X509Exception x509Exception)
                {
                    throw new PKCS7MessageException("Error processing certificate", x509Exception);
                }
            return certs;
        }

        /// <summary>
        /// Builds the CRL field the same way createCerts builds certificates. VERSION_1_6 gets a
        /// sequence and other versions get a set, and null or empty input returns null.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        [JavaFlags(8)]
        public static CRLs createCRLs(CertificateRevocationSet revocationSet, int version)
        {
            if (revocationSet == null || revocationSet.size() == 0)
                return null;
            CRLs cRLs = new CRLs();
            CRLSequence cRLSequence = null;
            CertificateRevocationLists certificateRevocationLists = null;
            if (version != VERSION_1_6)
            {
                certificateRevocationLists = new CertificateRevocationLists();
                cRLs.setCrlSet(certificateRevocationLists);
            }
            else
            {
                cRLSequence = new CRLSequence();
                cRLs.setCrlSequence(cRLSequence);
            }
            Iterator enumerator = revocationSet.iterator();
            while (enumerator.hasNext())
            {
                CertificateList certificateList;
                certificateList = new CertificateList();
                try
                {
                    // Each CRL is rebuilt by decoding its encoded bytes into a CertificateList.
                    // Both decoding and encoding failures become a PKCS7MessageException for the
                    // first CRL that fails.
                    certificateList.decode(((X509CRL)enumerator.next()).getEncoded());
                }
                catch (DecodingException decodingException)
                {
                    throw new PKCS7MessageException("Error processing crl", decodingException);
                }
                catch (CRLException cRLException)
                {
                    throw new PKCS7MessageException("Error processing crl", cRLException);
                }
                if (version != VERSION_1_6)
                    certificateRevocationLists.add(certificateList);
                else
                    cRLSequence.add(certificateList);
            }
            return cRLs;
        }

        /// <summary>
        /// Assembles the SignedData for encoding. It gets the inner ContentInfo, adds certificates
        /// and CRLs, adds one digest identifier and one SignerInfo per signer, and then sets the
        /// content and version. For example, under VERSION_1_6 every collection uses its sequence
        /// form and the version written is 2.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("2;java/security/GeneralSecurityException;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        public override ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf)
        {
            AlgorithmMap algorithmMap;
            SignedData signedData = new SignedData();
            // The inner ContentInfo is built only on the first call after construction or reset.
            // Later calls reuse it, and decode or setDetachedContent may already have filled it.
            if (this.subMessageContentInfo == null)
            {
                switch (getVersion())
                {
                    case VERSION_1_5:
                    case VERSION_1_6:
                        this.subMessageContentInfo = getSubMessage().getContentInfo(providerconf);
                        break;
                    case VERSION_CMS_3:
                    case VERSION_CMS_4:
                        // Under CMS a raw inner message keeps its full ContentInfo. Any other
                        // inner message is wrapped with getEncapsulatedContentInfo.
                        if (getSubMessage() is PKCS7RawMessage)
                            this.subMessageContentInfo = getSubMessage().getContentInfo(providerconf);
                        else
                            this.subMessageContentInfo = getSubMessage().getEncapsulatedContentInfo(providerconf);
                        break;
                    default:
                        throw new RuntimeException(new StringBuffer().append("Unsupported version:").append(getVersion()).ToString());
                }
            }
            ContentInfo contentInfo = this.subMessageContentInfo;
            signedData.setCerts(createCerts(this.certificateSet, getVersion()));
            signedData.setCrls(createCRLs(this.crlSet, getVersion()));
            DigestAlgorithmIdentifiers digestAlgorithmIdentifiers = new DigestAlgorithmIdentifiers();
            DaSequence daSequence = null;
            DaSet daSet = null;
            // The digest algorithm list is a sequence for VERSION_1_6 and a set otherwise,
            // matching the choice made for the certificates and CRLs.
            if (getVersion() != VERSION_1_6)
            {
                daSet = new DaSet();
                digestAlgorithmIdentifiers.setDaSet(daSet);
            }
            else
            {
                daSequence = new DaSequence();
                digestAlgorithmIdentifiers.setDaSequence(daSequence);
            }
            signedData.setDigestAlgorithms(digestAlgorithmIdentifiers);
            SignerInfos signerInfos = new SignerInfos();
            signedData.setSignerInfos(signerInfos);
            SiSequence siSequence = null;
            SiSet siSet = null;
            if (getVersion() != VERSION_1_6)
            {
                siSet = new SiSet();
                signerInfos.setSiSet(siSet);
            }
            else
            {
                siSequence = new SiSequence();
                signerInfos.setSiSequence(siSequence);
            }
            algorithmMap = AlgorithmMap.getInstance();
            Iterator enumerator = this.signers.iterator();
            // Set only in the VERSION_1_6 branch of the loop below. It is later read only by the
            // CMS version choice.
            Boolean flag = false;
            while (enumerator.hasNext())
            {
                DigestAlgorithmIdentifier digestAlgorithmIdentifier;
                SignerInformation signerInformation = (SignerInformation)enumerator.next();
                digestAlgorithmIdentifier = new DigestAlgorithmIdentifier();
                try
                {
                    // Fills the new identifier from the signer's digest algorithm. Failure to map
                    // the algorithm becomes a PKCS7MessageException, and no partial SignedData is
                    // returned.
                    algorithmMap.getAlgorithmIdentifier(
                        signerInformation.getMessageDigestAlgorithm(),
                        digestAlgorithmIdentifier);
                }
                catch (EncodingException encodingException)
                {
                    throw new PKCS7MessageException(encodingException);
                }
                // Each signer builds its SignerInfo from the full contentInfo. This happens before
                // the detached-signature replacement below, so signing still sees the content.
                SignerInfo signerInfo = signerInformation.getSignerInfo(
                    contentInfo,
                    providerconf,
                    getVersion());
                // Each signer adds its digest identifier and its SignerInfo to the same-kind
                // containers. The two lists therefore stay in signer order, one entry each.
                if (getVersion() != VERSION_1_6)
                {
                    daSet.add(digestAlgorithmIdentifier);
                    siSet.add(signerInfo);
                }
                else
                {
                    daSequence.add(digestAlgorithmIdentifier);
                    siSequence.add(signerInfo);
                    flag = true;
                }
            }
            signedData.setSignerInfos(signerInfos);
            // A detached signature emits a fresh ContentInfo holding only the content type. The
            // cached subMessageContentInfo keeps its content for later calls.
            if (this.detachedSignature)
            {
                contentInfo = new ContentInfo();
                contentInfo.setContentType(this.subMessageContentInfo.getContentType());
            }
            signedData.setContentInfo(contentInfo);
            // Picks the SignedData version from the message version. VERSION_1_5 gives 1 and
            // VERSION_1_6 gives 2. Under CMS a raw inner message gives 1 and any other gives 3,
            // because the flag is only set under VERSION_1_6.
            switch (getVersion())
            {
                case VERSION_1_5:
                    signedData.setVersion(SD_VER_1);
                    break;
                case VERSION_1_6:
                    signedData.setVersion(SD_VER_2);
                    break;
                case VERSION_CMS_3:
                case VERSION_CMS_4:
                    if (getSubMessage() is PKCS7RawMessage && !flag)
                        signedData.setVersion(SD_VER_1);
                    else
                        signedData.setVersion(SD_VER_3);
                    break;
                default:
                    throw new RuntimeException(new StringBuffer().append("Unsuported version :").append(getVersion()).ToString());
            }
            return signedData;
        }

        /// <summary>
        /// Marks this content as the SignedData type in the surrounding ContentInfo.
        /// </summary>
        [JavaFlags(4)]
        public override ContentType getASN1ContentType()
        {
            return new ContentType(PKCS7Constants.SIGNEDDATA.ToString());
        }

        /// <summary>
        /// Reads the set form of the certificates into res. An entry that is not a plain
        /// certificate throws, so a single extended certificate fails the whole decode.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        private static void decodeCertsV15(ExtendedCertificatesAndCertificates crts, CertificateSet res)
        {
            for (int i = 0; i < crts.size(); i++)
            {
                if (!crts.get(i).isCertificate())
                    throw new PKCS7MessageException("Extended certificate not supported");
                try
                {
                    res.addCertificate(new X509CertificateImpl(crts.get(i).getCertificate()));                    
                }
                catch (X509Exception x509Exception)
                {
                    throw new PKCS7MessageException("Error decoding certificate", x509Exception);
                }
            }
        }

        /// <summary>
        /// Reads the sequence form of the certificates into res. The first certificate that fails
        /// stops the loop with a PKCS7MessageException, and any certificates already added stay in
        /// res.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        private static void decodeCertsV16(Certificates certs, CertificateSet res)
        {
            for (int i = 0; i < certs.size(); i++)
            {
                try
                {
                    res.addCertificate(new X509CertificateImpl(certs.get(i)));
                }
                catch (X509Exception x509Exception)
                {
                    throw new PKCS7MessageException("Error decoding certificate", x509Exception);
                }
            }
        }

        /// <summary>
        /// Returns an empty set when the message has no certificates field. decode only ever sets
        /// VERSION_1_5, VERSION_1_6 or VERSION_CMS_3, which are exactly the cases handled here.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        private CertificateSet decodeCertificates(Certs certs)
        {
            CertificateSet certificateSet = new CertificateSet();
            if (certs == null)
                return certificateSet;
            // Certificates are decoded from the sequence form for version 2 and from the set form
            // for versions 1 and 3.
            switch (getVersion())
            {
                case VERSION_1_5:
                case VERSION_CMS_3:
                    decodeCertsV15(certs.getCertSet(), certificateSet);
                    break;
                case VERSION_1_6:
                    decodeCertsV16(certs.getCertSequence(), certificateSet);
                    break;
            }
            return certificateSet;
        }

        /// <summary>
        /// Reads CRLs into a fresh set, returning it empty when the field is absent. Any CRL that
        /// fails to wrap aborts with a PKCS7MessageException.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
        private CertificateRevocationSet decodeCrls(CRLs crls)
        {
            CertificateRevocationSet certificateRevocationSet = new CertificateRevocationSet();
            if (crls == null)
                return certificateRevocationSet;
            try
            {
                // As with certificates, CRLs are read from the sequence form for version 2 and
                // from the set form for versions 1 and 3.
                switch (getVersion())
                {
                    case VERSION_1_5:
                    case VERSION_CMS_3:
                        CertificateRevocationLists certificateRevocationLists = crls.getCrlSet();
                        for (int i = 0; i < certificateRevocationLists.size(); i++)
                            certificateRevocationSet.addCRL(new X509CRLImpl(certificateRevocationLists.get(i)));
                        break;
                    case VERSION_1_6:
                        CRLSequence cRLSequence = crls.getCrlSequence();
                        for (int j = 0; j < cRLSequence.size(); j++)
                            certificateRevocationSet.addCRL(new X509CRLImpl(cRLSequence.get(j)));
                        break;
                }
            }
            catch (X509Exception x509Exception)
            {
                throw new PKCS7MessageException("Error decoding CRL", x509Exception);
            }
            return certificateRevocationSet;
        }

        /// <summary>
        /// Parses SignedData in a fixed order. The version must come first, because it selects how
        /// the inner content and the certificate and CRL forms are read. It then fills the cache
        /// and the detached flag, replaces the certificates and CRLs, and appends signers.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
        public override void decode(ASN1Any content, PKCS7ProviderConfiguration providerconf)
        {
            PKCS7SignedMessage pkCS7SignedMessage;
            pkCS7SignedMessage = this;
            SignedData signedData = new SignedData();
            try
            {
                // Copies the generic ASN.1 value into a typed SignedData. A decoding failure
                // becomes a PKCS7MessageException.
                content.copyContent(signedData);
            }
            catch (DecodingException decodingException)
            {
                throw new PKCS7MessageException(decodingException);
            }
            // Maps the wire version back to a message version: 1 becomes VERSION_1_5, 2 becomes
            // VERSION_1_6 and 3 becomes VERSION_CMS_3. Any other number throws.
            switch (signedData.getVersion().getValue().intValue())
            {
                case SD_VER_1:
                    setVersion(VERSION_1_5);
                    break;
                case SD_VER_2:
                    setVersion(VERSION_1_6);
                    break;
                case SD_VER_3:
                    setVersion(VERSION_CMS_3);
                    break;
                default:
                    throw new RuntimeException(new StringBuffer().append("Unsupported version:").append(signedData.getVersion().getValue().intValue()).ToString());
            }
            this.subMessageContentInfo = signedData.getContentInfo();
            // A ContentInfo with no content marks the message as detached. The caller must then
            // supply the content through setDetachedContent or the verify overload that takes a
            // ByteSource.
            if (!this.subMessageContentInfo.hasContent())
                this.detachedSignature = true;
            switch (getVersion())
            {
                case VERSION_1_5:
                case VERSION_1_6:
                    decodeContentInfo(this.subMessageContentInfo, providerConf);
                    break;
                case VERSION_CMS_3:
                case VERSION_CMS_4:
                    // Under CMS the content type string decides the path. The raw-message OID goes
                    // through the full ContentInfo decoder and anything else through the
                    // encapsulated one, mirroring the choice in getASN1Content.
                    if (StringImpl.equals(this.subMessageContentInfo.getContentType().ToString(), PKCS7RawMessage.OID))
                        decodeContentInfo(this.subMessageContentInfo, providerConf);
                    else
                        decodeEncapsulatedContentInfo(this.subMessageContentInfo, providerConf);
                    break;
                default:
                    throw new RuntimeException(new StringBuffer().append("Unsupported version:").append(getVersion()).ToString());
            }
            this.certificateSet = pkCS7SignedMessage.decodeCertificates(signedData.getCerts());
            this.crlSet = pkCS7SignedMessage.decodeCrls(signedData.getCrls());
            SignerInfos signerInfos = signedData.getSignerInfos();
            // which() returning 1 selects the sequence alternative. Any other value is read as the
            // set.
            if (signerInfos.which() == 1)
            {
                SiSequence siSequence = signerInfos.getSiSequence();
                // Signers are appended, so decoding into an object that already holds signers
                // keeps the earlier ones ahead of the decoded ones.
                for (int i = 0; i < siSequence.size(); i++)
                    this.signers.add(new SignerInformation(siSequence.get(i)));
            }
            else
            {
                SiSet siSet = signerInfos.getSiSet();
                for (int i = 0; i < siSet.size(); i++)
                    this.signers.add(new SignerInformation(siSet.get(i)));
            }
        }

        /// <summary>
        /// Returns the live set, so changes made by the caller affect the next encode.
        /// </summary>
        virtual public CertificateSet getCertificates()
        {
            return this.certificateSet;
        }

        virtual public CertificateRevocationSet getCRLs()
        {
            return this.crlSet;
        }

        /// <summary>
        /// Replaces the set used by createCerts. Passing null makes createCerts return null.
        /// </summary>
        virtual public void setCertificateSet(CertificateSet certs)
        {
            this.certificateSet = certs;
        }

        virtual public void setCertificateRevocationSet(CertificateRevocationSet crls)
        {
            this.crlSet = crls;
        }

        /// <summary>
        /// The new signer goes at the end of the list, and its digest identifier and SignerInfo are
        /// emitted last.
        /// </summary>
        virtual public void addSignerInformation(SignerInformation signerInformation)
        {
            this.signers.add(signerInformation);
        }

        /// <summary>
        /// Returns the live list rather than a copy.
        /// </summary>
        virtual public List getSigners()
        {
            return this.signers;
        }

        /// <summary>
        /// Returns the same list object as getSigners.
        /// </summary>
        virtual public List getSignerInformations()
        {
            return this.signers;
        }

        /// <summary>
        /// Returns the first signer whose issuer and serial number both equal the arguments, or
        /// null when none match.
        /// </summary>
        virtual public SignerInformation getSignerInformation(Principal issuer, BigInteger serialNumber)
        {
            for (int i = 0; i < this.signers.size(); i++)
            {
                SignerInformation signerInformation = (SignerInformation)this.signers.get(i);
                if (signerInformation.getIssuer().Equals(issuer) && signerInformation.getSerialNumber().Equals(serialNumber))
                    return signerInformation;
            }
            return null;
        }

        /// <summary>
        /// An index at or past the end returns null rather than failing.
        /// </summary>
        virtual public SignerInformation getSignerInformation(int pos)
        {
            if (pos >= this.signers.size())
                return null;
            return (SignerInformation)this.signers.get(pos);
        }

        /// <summary>
        /// Looks up the signer by the certificate's issuer DN and serial number, the same keys the
        /// other lookup compares.
        /// </summary>
        virtual public SignerInformation getSignerInformation(X509Certificate certificate)
        {
            Principal issuer;
            BigInteger serialNumber;
            issuer = certificate.getIssuerDN();
            serialNumber = certificate.getSerialNumber();
            return getSignerInformation(issuer, serialNumber);
        }

        /// <summary>
        /// Uses a new default PKCS7ProviderConfiguration.
        /// </summary>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        virtual public void verifySignature(Principal issuer, BigInteger serialNumber, PublicKey key)
        {
            verifySignature(issuer, serialNumber, key, new PKCS7ProviderConfiguration());
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        virtual public void verifySignature(SignerInformation si, PublicKey key)
        {
            verifySignature(si, key, new PKCS7ProviderConfiguration());
        }

        /// <summary>
        /// Verifies the given signer against the cached ContentInfo. For a detached message,
        /// content must be attached first or the signer gets a ContentInfo with no content.
        /// </summary>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        virtual public void verifySignature(SignerInformation si, PublicKey key, PKCS7ProviderConfiguration providerconf)
        {
            si.verifySignature(key, this.subMessageContentInfo, providerconf, getVersion());
        }

        [JavaThrownExceptions("5;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;br/com/prinodor/asn1/EncodingException;br/com/prinodor/asn1/DecodingException;br/com/prinodor/asn1/ByteSourceException;")]
        virtual public void verifySignature(SignerInformation si, PublicKey key, PKCS7ProviderConfiguration providerconf, ByteSource detachedContent)
        {
            // The content type decides how the bytes are used. DATA wraps the byte source without
            // parsing it. The listed structured types are decoded from its stream, and any other
            // type is decoded as DigestedData.
            if (!this.subMessageContentInfo.hasContent())
                if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.DATA))
                {
                    Data data = new Data();
                    data.setByteSource(detachedContent);
                    this.subMessageContentInfo.setContent(data);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.SIGNEDDATA))
                {
                    SignedData signedData = new SignedData();
                    signedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(signedData);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.SIGNEDANDENVELOPEDDATA))
                {
                    SignedAndEnvelopedData signedAndEnvelopedData = new SignedAndEnvelopedData();
                    signedAndEnvelopedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(signedAndEnvelopedData);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.ENVELOPEDDATA))
                {
                    EnvelopedData envelopedData = new EnvelopedData();
                    envelopedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(envelopedData);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.ENCRYPTEDDATA))
                {
                    EncryptedData encryptedData = new EncryptedData();
                    encryptedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(encryptedData);
                }
                else
                {
                    DigestedData digestedData = new DigestedData();
                    digestedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(digestedData);
                }
            si.verifySignature(key, this.subMessageContentInfo, providerconf, getVersion());
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        virtual public void verifySignature(Principal issuer, BigInteger serialNumber, PublicKey key, PKCS7ProviderConfiguration providerconf)
        {
            verifySignatureStatic(
                issuer,
                serialNumber,
                key,
                this.subMessageContentInfo,
                this.signers,
                providerconf,
                getVersion());
        }

        /// <summary>
        /// Scans the signers in order and verifies only the first one whose issuer and serial
        /// number match. If none match, it throws a PKCS7MessageException, so a silent return
        /// always means one signer was checked.
        /// </summary>
        [JavaFlags(8)]
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        public static void verifySignatureStatic(
            Principal issuer,
            BigInteger serialNumber,
            PublicKey key,
            ContentInfo ci,
            List signers,
            PKCS7ProviderConfiguration providerconf,
            int version)
        {
            Iterator enumerator = signers.iterator();
            while (enumerator.hasNext())
            {
                SignerInformation signerInformation = (SignerInformation)enumerator.next();
                if (signerInformation.getIssuer().Equals(issuer) && signerInformation.getSerialNumber().Equals(serialNumber))
                {
                    signerInformation.verifySignature(key, ci, providerconf, version);
                    return;
                }
            }
            throw new PKCS7MessageException("Verificacao de assinatura nao realizada, signerInfo nao encontrado");
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        virtual public void verifySignature(java.security.cert.Certificate certificate)
        {
            verifySignature(certificate, new PKCS7ProviderConfiguration());
        }

        /// <summary>
        /// The certificate must be an X509Certificate. Its issuer and serial number choose the
        /// signer, and its public key checks that signer's signature.
        /// </summary>
        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
        virtual public void verifySignature(java.security.cert.Certificate certificate, PKCS7ProviderConfiguration providerconf)
        {
            Principal principal;
            BigInteger bigInteger;
            PublicKey publicKey;
            principal = ((X509Certificate)certificate).getIssuerDN();
            bigInteger = ((X509Certificate)certificate).getSerialNumber();
            publicKey = ((java.security.cert.Certificate)((X509Certificate)certificate)).getPublicKey();
            verifySignature(principal, bigInteger, publicKey, providerconf);
        }

        /// <summary>
        /// Writes a readable dump. The version shows 1 for VERSION_1_5 and 2 for VERSION_1_6, and
        /// any other version shows as 0. The sub message, certificates, CRLs and signers follow,
        /// each indented by one more tab.
        /// </summary>
        [JavaFlags(4)]
        public override void toStringValue(StringBuffer sb, String tab)
        {
            int i = 0;
            switch (getVersion())
            {
                case VERSION_1_5:
                    i = 1;
                    break;
                case VERSION_1_6:
                    i = 2;
                    break;
            }
            sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("version: ").ToString()).append(i).ToString()).append("\n").ToString());
            sb.append(new StringBuffer().append(tab).append("contentInfo: ").ToString());
            // Without an inner message, a placeholder line is written in place of the content.
            if (getSubMessage() != null)
                getSubMessage().toString(sb, new StringBuffer().append(tab).append("\t").ToString());
            else
                sb.append("no sub message\n");
            if (this.certificateSet != null)
            {
                sb.append(new StringBuffer().append(new StringBuffer().append("\n").append(tab).ToString()).append("certificates:").ToString());
                this.certificateSet.toString(sb, new StringBuffer().append(tab).append("\t").ToString());
            }
            if (this.crlSet != null)
            {
                sb.append(new StringBuffer().append(tab).append("CRLs:").ToString());
                this.crlSet.toString(sb, new StringBuffer().append(tab).append("\t").ToString());
            }
            if (this.signers != null)
            {
                sb.append(new StringBuffer().append(tab).append("signerInformations:").ToString());
                Iterator enumerator = this.signers.iterator();
                while (enumerator.hasNext())
                {
                    SignerInformation signerInformation = (SignerInformation)enumerator.next();
                    signerInformation.toString(sb, new StringBuffer().append(tab).append("\t").ToString());
                }
            }
        }

        /// <summary>
        /// The value is kept on this object but is not read elsewhere in this class.
        /// </summary>
        virtual public void setMessageDigestProvider(String messageDigestProvider)
        {
            this.messageDigestProvider = messageDigestProvider;
        }

        virtual public String getMessageDigestProvider()
        {
            return this.messageDigestProvider;
        }

        /// <summary>
        /// Clears the cached ContentInfo and calls clearEncryptedDigest on every signer. The next
        /// getASN1Content then rebuilds the inner content and calls getSignerInfo again for each
        /// signer.
        /// </summary>
        virtual public void reset()
        {
            this.subMessageContentInfo = null;
            Iterator enumerator = this.signers.iterator();
            while (enumerator.hasNext())
            {
                SignerInformation signerInformation = (SignerInformation)enumerator.next();
                signerInformation.clearEncryptedDigest();
            }
        }

        virtual public Boolean isDetachedSignature()
        {
            return this.detachedSignature;
        }

        virtual public void setDetachedSignature(Boolean detachedSignature)
        {
            this.detachedSignature = detachedSignature;
        }

        /// <summary>
        /// Checks membership by issuer and serial number rather than object identity. A different
        /// SignerInformation object with the same keys counts as present.
        /// </summary>
        virtual public Boolean hasSignerInformation(SignerInformation signerInfo)
        {
            ArrayList arrayList;
            // The cast relies on the signer list being the ArrayList created in the constructors.
            arrayList = (ArrayList)getSignerInformations();
            if (arrayList == null)
                return false;
            for (int i = 0; i < arrayList.size(); i++)
            {
                SignerInformation signerInformation = (SignerInformation)arrayList.get(i);
                if (signerInformation.getIssuer().Equals(signerInfo.getIssuer()) && signerInformation.getSerialNumber().Equals(signerInfo.getSerialNumber()))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Attaches detached content exactly as the verifying overload does, without verifying. It
        /// does nothing when the cached ContentInfo already has content, so the first attached
        /// content stays.
        /// </summary>
        [JavaThrownExceptions("3;br/com/prinodor/asn1/EncodingException;br/com/prinodor/asn1/DecodingException;br/com/prinodor/asn1/ByteSourceException;")]
        virtual public void setDetachedContent(ByteSource detachedContent)
        {
            // DATA keeps the byte source unparsed. The structured types are decoded from its
            // stream, and any unlisted type falls through to DigestedData.
            if (!this.subMessageContentInfo.hasContent())
                if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.DATA))
                {
                    Data data = new Data();
                    data.setByteSource(detachedContent);
                    this.subMessageContentInfo.setContent(data);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.SIGNEDDATA))
                {
                    SignedData signedData = new SignedData();
                    signedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(signedData);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.SIGNEDANDENVELOPEDDATA))
                {
                    SignedAndEnvelopedData signedAndEnvelopedData = new SignedAndEnvelopedData();
                    signedAndEnvelopedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(signedAndEnvelopedData);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.ENVELOPEDDATA))
                {
                    EnvelopedData envelopedData = new EnvelopedData();
                    envelopedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(envelopedData);
                }
                else if (this.subMessageContentInfo.getContentType().Equals(PKCS7Constants.ENCRYPTEDDATA))
                {
                    EncryptedData encryptedData = new EncryptedData();
                    encryptedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(encryptedData);
                }
                else
                {
                    DigestedData digestedData = new DigestedData();
                    digestedData.decode(detachedContent.getReadStream());
                    this.subMessageContentInfo.setContent(digestedData);
                }
        }
    }
}
