/*
 * Verifies PKCS#7 signed messages for COM clients. init must run first: it loads the trusted
 * certificates from a directory and sets up the CRL manager, with or without a proxy, and
 * setCurrentDate depends on that CRL manager. verify parses the message and, for each signer,
 * collects the issuer, serial number, signing time, attributes and a hash into a Signer. It then
 * finds the signer's certificate among those embedded in the message, hands it to the Signer for
 * checking against the managers, and verifies the signature. getSigners, getContent and getHash
 * return state left by the last verify call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using java.util;
using java.text;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs9;
using br.com.prinodor.sdk.manager;
using br.com.prinodor.sdk.crl;
using br.com.prinodor.sdk.certificate;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.sdk.date;
using java.security;
using java.security.cert;
using Microsoft.VisualBasic;
using br.com.prinodor.jca;
using br.com.prinodor.asn1;
using System.Runtime.InteropServices;
using br.com.prinodor.math;

namespace sdk_base_com
{
    [Guid("f171600c-9d46-4472-b3d4-6fa2d43b0255")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass(VerifyDocument.ClassId, VerifyDocument.InterfaceId, VerifyDocument.EventsId)]
    public class VerifyDocument : VerifyDocument._VerifyDocument
    {
        #region COM GUIDs

        public const string ClassId = "f171600c-9d46-4472-b3d4-6fa2d43b0255";
        public const string InterfaceId = "393736cd-a849-4da2-a450-d7c87379fbaa";
        public const string EventsId = "3730dac7-6261-4eff-a706-22f85f6ba17e";

        #endregion

        /// <summary>
        /// Both managers are created in init and are null until it runs.
        /// </summary>
        CertificateManager certManager;
        CRLManager crlManager;
        PKCS7SignedMessage sigMessage;
        /// <summary>
        /// Created once in the constructor; each verify call adds its signers to it, so signers
        /// from earlier calls remain in the list.
        /// </summary>
        SignerList sigList;
        private string docHash;
        
        /// <summary>
        /// Reference date set by setCurrentDate; verify uses it for signers that carry no
        /// signing-time attribute.
        /// </summary>
        java.util.Date currentDate;
        java.text.SimpleDateFormat format;
        
        private String proxyAddress;
        private int proxyPort;

        public VerifyDocument()
        {
            sigList = new SignerList();
            // Pattern that setCurrentDate expects: day/month/year, then time and zone.
            format  = new SimpleDateFormat("dd/MM/yyyy hh:mm:ss z");
            Util.checkProvider();
        }
        /// <summary>
        /// Parses the date, stores it for verify, sets it on SetCurrentDate and passes an instance
        /// of that type to the CRL manager. Because crlManager is created only in init, init has to
        /// be called before this method.
        /// </summary>
        public void setCurrentDate(string currDate)
        {
            currentDate = format.parse(currDate);
            SetCurrentDate sdate = new SetCurrentDate();
            SetCurrentDate.setCurrentDate(currentDate);
            crlManager.setCurrentDate(sdate);
        
        }
        public void init(string certificatePath, string crlPath, string proxyAddress = null, int proxyPort = 0)
        {
            certManager = new DirectoryCertificateManager(certificatePath);
            certManager.load("".ToCharArray());
            // A proxy is used only when an address is given and the port is positive, so an
            // address with port 0 still reaches the repository without a proxy.
            if ((proxyAddress == null) || (proxyPort <= 0))
                crlManager = new CRLManager(new FileCRLRepository(crlPath));
            else
            {
                crlManager = new CRLManager(new FileCRLRepository(crlPath), new CRLRetrieverParameters(proxyAddress, proxyPort));
            }
        }
        /// <summary>
        /// Returns true only if every signer ends up valid; a message with no signers therefore
        /// returns true. An exception raised while processing one signer marks only that signer
        /// invalid, and the loop moves on to the next. Parsing errors before the loop are not
        /// caught and reach the caller.
        /// </summary>
        public bool verify(string document,Boolean checkCRL =true)
        {
            sbyte[] tempDoc = Util.convertToSByte(document);
            // The stored hash is the SHA-1 of the entire input message, not of the signed content.
            this.docHash = this.makeHashDoc(tempDoc);
            int size;

            bool retorno = true;
            sigMessage = (PKCS7SignedMessage)PKCS7Message.getInstance(tempDoc);
            size = sigMessage.getSignerInformations().size();
            for (int i = 0; i <= (size - 1); i++ )
            {
                Signer assinante = new Signer();
                try
                {
                    SignerInformation sigInfo = sigMessage.getSignerInformation(i);
                    AttributeList attList = makeAttributeList(sigInfo);
                    if (attList != null)
                        assinante.setAttributeList(attList);
                    BigInteger serialNumber = sigInfo.getSerialNumber();
                    Principal issuerName = sigInfo.getIssuer();

                    assinante.setACName(issuerName.getName());
                    assinante.setSerialNumber(serialNumber.ToString());
                    // Looks only in the certificates embedded in the message, not in certManager.
                    X509CertificateImpl certificate = findCertificate(serialNumber, (X509Principal)issuerName);
                    
                    java.util.Date signingTime = getSigningTime(sigInfo);
                    if (signingTime != null)
                    {
                        // Unlike the input format, this one uses the 24-hour HH field.
                        SimpleDateFormat df1 = new SimpleDateFormat("dd/MM/yyyy HH:mm:ss z");
                        String hora = df1.format(signingTime);
                        assinante.setSigningTime(hora);
                    }
                    // Each signer's hash is the SHA-1 of its encrypted digest.
                    assinante.setHash(makeHashDoc(sigInfo.getEncryptedDigest()));
                    // Without a matching embedded certificate, both the certificate check and the
                    // signature verification are skipped for this signer.
                    if (certificate != null)
                    {
                        // The check date is the signer's own signing time, or else the date from
                        // setCurrentDate, or else the current time.
                        assinante.loadCertificate(certificate, certManager, crlManager, signingTime ?? currentDate ?? new java.util.Date(), checkCRL);
                        // Verification failure is reported by exception, which the catch below
                        // turns into an invalid signer.
                        sigMessage.verifySignature(sigInfo, certificate.getPublicKey());
                    }
                }
                catch (Exception e)
                {
                    // Any failure in the steps above, including certificate lookup or attribute
                    // parsing, is reported with this single message.
                    assinante.setValid(false);
                    assinante.setErrorMessage("Assinatura Invalida");
                }
                sigList.addSigner(assinante);
                if (!assinante.isValid())
                    retorno = false;
            }
            return retorno;
        }
        public SignerList getSigners()
        {
            return this.sigList;
        }
        public string getContent()
        {
            // Expects the last verified message to be a container whose sub-message is the raw
            // signed content, decoded with the default encoding.
            PKCS7RawMessage raw = (PKCS7RawMessage)((PKCS7ContainerMessage)sigMessage).getSubMessage();
            return System.Text.Encoding.Default.GetString(Util.convertToByte(raw.getContent()));
        }
        public string getHash()
        {
            return this.docHash;
        }

        /// <summary>
        /// A certificate matches when both its serial number and its issuer DN equal the signer's.
        /// Returns null when the message embeds no certificate set or none of its certificates
        /// match.
        /// </summary>
        private X509CertificateImpl findCertificate(BigInteger serialNumber, X509Principal issuer)
        {
            java.security.cert.X509Certificate[] certificates;
            CertificateSet certs = sigMessage.getCertificates();
            if (certs == null)
                return null;
            certificates = certs.getCertificates();
            for (int i = 0; i <= (certificates.Length - 1); i++)
                if (certificates[i].getSerialNumber().Equals(serialNumber) & (certificates[i].getIssuerDN()).Equals(issuer))
                    return (X509CertificateImpl)certificates[i];
            return null;
        }
        /// <summary>
        /// Returns null when there are no authenticated attributes or no signing-time attribute
        /// among them.
        /// </summary>
        private java.util.Date getSigningTime(SignerInformation sigInfo)
        {
            br.com.prinodor.pkix.x509.AttributeList authAttr = sigInfo.getAuthenticatedAttributes();
            SigningTimeAttribute sigtAttr = new SigningTimeAttribute();
            if (authAttr == null)
                return null;
            sigtAttr = (SigningTimeAttribute)(authAttr.getAttribute(SigningTimeAttribute.OID));
            if (sigtAttr == null)
                return null;
            return sigtAttr.getSigningTime();
        }
        /// <summary>
        /// SHA-1 through the provider factory, with the digest bytes decoded as default-encoding
        /// text, the same way Util.makeHash does.
        /// </summary>
        private string makeHashDoc(sbyte[] document)
        {
            String retorno;
            java.security.MessageDigest md = CryptoFactory.getFactory().createMessageDigest("SHA1");
            retorno = System.Text.Encoding.Default.GetString(Util.convertToByte(md.digest(document)));
            return retorno;
        }
        /// <summary>
        /// Collects every PKCS#9 unstructuredName attribute into a list of SignerAttribute. Returns
        /// null when the signer has no authenticated attributes and an empty list when none of them
        /// are unstructuredName.
        /// </summary>
        private AttributeList makeAttributeList(SignerInformation sigInfo)
        {
            br.com.prinodor.pkix.x509.AttributeList authAttr = sigInfo.getAuthenticatedAttributes();
            if (authAttr != null)
            {
                // Dados assinados
                java.util.List attrValues = authAttr.getAttributes(PKCS9Constants.PKCS_9_AT_UNSTRUCTUREDNAME.ToString());
                AttributeList retorno = new AttributeList();
                for (int j = 0; j <= (attrValues.size() - 1); j++)
                {
                    X509Attribute attrV = (X509Attribute)attrValues.get(j);
                    SignerAttribute atrValor = new SignerAttribute();
                    // Only the first value of each attribute is read, and it is cast to an IA5
                    // string.
                    ASN1IA5String dados = (ASN1IA5String)attrV.getAttributeValues()[0];
                    atrValor.loadAttribute(System.Text.Encoding.Default.GetString(Util.convertToByte(dados.getContentBytes())));
                    retorno.addAttribute(atrValor);
                }
                return retorno;
            } else
            {
                return null;
            }
        }
        /// <summary>
        /// COM dispatch interface: each DispId fixes the dispatch number that late-bound clients
        /// use, and the optional parameters keep their defaults for those clients.
        /// </summary>
        [Guid("393736cd-a849-4da2-a450-d7c87379fbaa")]
        [ComVisible(true)]
        public interface _VerifyDocument
        {
            [DispId(1)]
            void setCurrentDate(string currDate);
            [DispId(2)]
            void init(string certificatePath, string crlPath, string proxyAddress = null, int proxyPort = 0);
            [DispId(3)]
            bool verify(string document, Boolean checkCRL = true);
            [DispId(4)]
            SignerList getSigners();
            [DispId(5)]
            string getContent();
            [DispId(6)]
            string getHash();
        }
    }
}
