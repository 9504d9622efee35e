/*
 * Exposes COM classes that read an X.509 certificate, copy holder details out of it and check it
 * against a certificate directory and CRL files. Signer takes its certificate from text, from a
 * ready certificate object, or from the first certificate in the Windows personal store. Each path
 * fills the same fields: name, email, serial, issuer, person data from ICPBrasilInformations and
 * validity dates. The verifying paths end in verifyCertificate, which sets valid and errorMessage,
 * so the getters report the last load. SignerAttribute splits "type=value" text, and SignerList
 * holds Signers behind a forward-only cursor.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.VisualBasic;

namespace sdk_base_com
{
    /// <summary>
    /// The three GUIDs repeat ClassId, InterfaceId and EventsId below and the Guid attribute.
    /// Registered COM clients bind to these values, so all copies must stay equal and unchanged.
    /// </summary>
    [ComClass("ee03421f-6a8e-44ab-9460-52f76aac1aa6", "cbd0c784-8194-487c-940e-38880de1d8b6", "3e3b19e0-13d8-411b-8acc-1f2fb3e968b2")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ee03421f-6a8e-44ab-9460-52f76aac1aa6")]
    public class Signer : Signer._Signer
    {
        #region ComGuids

        public const string ClassId = "ee03421f-6a8e-44ab-9460-52f76aac1aa6";

        public const string InterfaceId = "cbd0c784-8194-487c-940e-38880de1d8b6";

        public const string EventsId = "3e3b19e0-13d8-411b-8acc-1f2fb3e968b2";

        #endregion

        #region Membros

        private string serialNumber;

        private string acName;

        /// <summary>
        /// Written only by setAttributeList; no load or verify path fills it.
        /// </summary>
        private AttributeList attrList;

        private string name;

        private string email;

        private string cpf;

        private string rg;

        private string rgIssuer;

        private string pispasep;

        private string birthDate;

        /// <summary>
        /// Written only by setHash; no load or verify path sets it.
        /// </summary>
        private string signatureHash;

        /// <summary>
        /// Written only by setSigningTime.
        /// </summary>
        private string signingTime;

        /// <summary>
        /// The DER bytes as text, one character per byte, in the form loadCertificateAndVerify
        /// accepts back.
        /// </summary>
        private string certificateStr;

        private string notAfter;

        private string notBefore;

        /// <summary>
        /// The certificate that verifyCertificate checks; clear sets it to null.
        /// </summary>
        private br.com.prinodor.pkix.x509.X509CertificateImpl certificate;

        private br.com.prinodor.sdk.manager.CertificateManager certManager;

        private br.com.prinodor.sdk.crl.CRLManager crlManager;

        /// <summary>
        /// Moment the chain is verified against: the parsed baseDateStr or caller's date in
        /// loadCertificate, or the current time in loadCertificateFromCSPAndVerify.
        /// </summary>
        private java.util.Date baseDate;

        /// <summary>
        /// Outcome of the last verifyCertificate call; false until one runs, unless setValid
        /// changes it.
        /// </summary>
        private bool valid;

        private string errorMessage;

        #endregion

        #region Propriedades

        /// <summary>
        /// Read only when a verifying load builds its CRL manager, so both proxy values must be set
        /// before that load.
        /// </summary>
        private string proxyAddress = null;

        private int proxyPort;

        #endregion

        #region Funcoes e Procedimentos

        public Signer()
        {
          Util.checkProvider();
        }

        /// <summary>
        /// Builds the certificate manager from a directory and a CRL manager from files, parses the
        /// certificate text and the date, then hands everything to loadCertificate with CRL
        /// checking on.
        /// </summary>
        public void loadCertificateAndVerify(string certificateStr, string certificatePath, string crlPath, string baseDateStr)
        {
          certManager = new br.com.prinodor.sdk.manager.DirectoryCertificateManager(certificatePath);
          certManager.load("".ToCharArray());
          // The proxy is used only when an address is set and the port is above zero; an address
          // with port 0 still takes the file-only branch.
          if (this.proxyAddress == null || this.proxyPort <= 0)
              this.crlManager = new br.com.prinodor.sdk.crl.CRLManager(new br.com.prinodor.sdk.crl.FileCRLRepository(crlPath));
          else
          {
              this.crlManager = new br.com.prinodor.sdk.crl.CRLManager(new br.com.prinodor.sdk.crl.FileCRLRepository(crlPath), new br.com.prinodor.pkix.x509.CRLRetrieverParameters(proxyAddress, proxyPort));
          }

          // The text is turned into bytes with Windows-1252, which maps every byte to one
          // character and back on any machine. getCertificate converts the bytes back with the
          // same code page.
          br.com.prinodor.pkix.x509.X509CertificateImpl cert = new br.com.prinodor.pkix.x509.X509CertificateImpl(Util.convertToSByte(Encoding.GetEncoding(1252).GetBytes(certificateStr)));
          // This local shadows the field; loadCertificate copies it into the field.
          java.util.Date baseDate = null;
          // Expects day/month/four-digit year, 24-hour time and a zone name. Text that does not
          // match makes parse throw, after certManager and crlManager have already been replaced.
          java.text.SimpleDateFormat dateFormat = new java.text.SimpleDateFormat("dd/MM/yyyy HH:mm:ss z");
          baseDate = dateFormat.parse(baseDateStr);
          loadCertificate(cert, certManager, crlManager, baseDate);
          
        }

        /// <summary>
        /// Copies holder details from the certificate, stores the managers and date, then verifies.
        /// It does not call clear, so when no person data is found the CPF, NIS, RG, issuer and
        /// birth date keep earlier values.
        /// </summary>
        public void loadCertificate(br.com.prinodor.pkix.x509.X509CertificateImpl certificate, br.com.prinodor.sdk.manager.CertificateManager certManager, br.com.prinodor.sdk.crl.CRLManager crlManager, java.util.Date baseDate, bool checkCRL = true)
        {
          // Holds the encoded certificate as text in Windows-1252, matching what
          // loadCertificateAndVerify accepts.
          this.certificateStr = Encoding.GetEncoding(1252).GetString(Util.convertToByte(certificate.getEncoded()));
          this.certificate = certificate;
          // A null result skips the person-data block below.
          br.com.prinodor.sdk.certificate.PersonInformations personInformation = (br.com.prinodor.sdk.certificate.PersonInformations)br.com.prinodor.sdk.certificate.ICPBrasilInformations.getICPBrasilInformations(certificate);
          // getFirst takes the first matching attribute of the subject name; the same is done for
          // the email.
          this.name = certificate.getSubject().getFirst(br.com.prinodor.pkix.x509.X509Principal.COMMON_NAME);
          this.email = certificate.getSubject().getFirst(br.com.prinodor.pkix.x509.X509Principal.EMAIL_ADDRESS);
          this.serialNumber = certificate.getSerialNumber().ToString();
          this.acName = certificate.getIssuer().getName();
          if (personInformation != null)
          {
              this.cpf = personInformation.getCPF();
              this.pispasep = personInformation.getNIS();
              this.rg = personInformation.getRG();
              this.rgIssuer = personInformation.getOrgaoEmissor();
              // Birth date keeps only day, month and year.
              java.text.SimpleDateFormat birthDateFormat = new java.text.SimpleDateFormat("dd/MM/yyyy");
              this.birthDate = birthDateFormat.format(personInformation.getDataNascimento());
          }
          java.text.SimpleDateFormat timeFormat = new java.text.SimpleDateFormat("dd/MM/yyyy hh:mm:ss z");
          this.notAfter = timeFormat.format(certificate.getNotAfter());
          this.notBefore = timeFormat.format(certificate.getNotBefore());
          // These assignments must come before verifyCertificate, which reads the fields, not the
          // parameters.
          this.baseDate = baseDate;
          this.certManager = certManager;
          this.crlManager = crlManager;
          verifyCertificate(checkCRL);
        }

        /// <summary>
        /// Reads the first store certificate, then builds the managers as loadCertificateAndVerify
        /// does, and verifies against the current time with CRL checking on.
        /// </summary>
        public void loadCertificateFromCSPAndVerify(string certificatePath, string crlPath)
        {
          loadCertificateFromCSPGeneral();
          certManager = new br.com.prinodor.sdk.manager.DirectoryCertificateManager(certificatePath);
          certManager.load("".ToCharArray());
          if (this.proxyAddress == null || this.proxyPort <= 0)
              this.crlManager = new br.com.prinodor.sdk.crl.CRLManager(new br.com.prinodor.sdk.crl.FileCRLRepository(crlPath));
          else
          {
              this.crlManager = new br.com.prinodor.sdk.crl.CRLManager(new br.com.prinodor.sdk.crl.FileCRLRepository(crlPath), new br.com.prinodor.pkix.x509.CRLRetrieverParameters(proxyAddress, proxyPort));
          }
          baseDate = new java.util.Date();
          verifyCertificate(true);
        }

        /// <summary>
        /// Reads the store certificate without verifying, so valid and errorMessage keep their
        /// previous values.
        /// </summary>
        public void loadCertificateFromCSP()
        {
          loadCertificateFromCSPGeneral();
        }

        /// <summary>
        /// Clears the holder fields, then fills them from the first certificate in the store. With
        /// an empty store the fields stay as clear left them and certificate is null.
        /// </summary>
        private void loadCertificateFromCSPGeneral()
        {
          clear();
          // The one-argument constructor opens the current user's store.
          X509Store store = new X509Store(StoreName.My);
          // MaxAllowed opens the store with the highest access the user has.
          store.Open(OpenFlags.MaxAllowed);
          var certsEnumerator = store.Certificates.GetEnumerator();
          // Only the first certificate enumerated is used; any others are ignored.
          if (certsEnumerator.MoveNext())
          {
              X509Certificate2 c = certsEnumerator.Current;
              // RawData is the DER encoding, converted to signed bytes for the Java-style
              // constructor.
              br.com.prinodor.pkix.x509.X509CertificateImpl cert = new br.com.prinodor.pkix.x509.X509CertificateImpl(Util.convertToSByte(c.RawData));
              // Re-encoded from the parsed object, giving the same text form loadCertificate
              // stores.
              certificateStr = Encoding.GetEncoding(1252).GetString(Util.convertToByte(cert.getEncoded()));
              certificate = cert;
              br.com.prinodor.sdk.certificate.PersonInformations personInformation = (br.com.prinodor.sdk.certificate.PersonInformations)br.com.prinodor.sdk.certificate.ICPBrasilInformations.getICPBrasilInformations(certificate);
              name = certificate.getSubject().getFirst(br.com.prinodor.pkix.x509.X509Principal.COMMON_NAME);
              email = certificate.getSubject().getFirst(br.com.prinodor.pkix.x509.X509Principal.EMAIL_ADDRESS);
              serialNumber = certificate.getSerialNumber().ToString();
              acName = certificate.getIssuer().getName();
              if (personInformation != null)
              {
                  cpf = personInformation.getCPF();
                  pispasep = personInformation.getNIS();
                  rg = personInformation.getRG();
                  rgIssuer = personInformation.getOrgaoEmissor();
                  java.text.SimpleDateFormat birthDateFormat = new java.text.SimpleDateFormat("dd/MM/yyyy");
                  birthDate = birthDateFormat.format(personInformation.getDataNascimento());
              }
              java.text.SimpleDateFormat timeFormat = new java.text.SimpleDateFormat("dd/MM/yyyy hh:mm:ss z");
              notAfter = timeFormat.format(certificate.getNotAfter());
              notBefore = timeFormat.format(certificate.getNotBefore());
          }
        }

        /// <summary>
        /// Empties the holder fields and drops the certificate. certificateStr, notBefore,
        /// notAfter, valid, errorMessage and the proxy settings are left untouched.
        /// </summary>
        public void clear()
        {
          name = "";
          email = "";
          serialNumber = "";
          acName = "";
          cpf = "";
          pispasep = "";
          rg = "";
          rgIssuer = "";
          birthDate = "";
          certificate = null;
        }

        /// <summary>
        /// Verifies the single stored certificate at baseDate with the stored managers and records
        /// the result in valid and errorMessage.
        /// </summary>
        private void verifyCertificate(bool checkCRL)
        {
          br.com.prinodor.sdk.certificate.CertificateVerifier verifier = new br.com.prinodor.sdk.certificate.CertificateVerifier(true, certManager, crlManager);
          // Called through the type rather than on verifier, and before verify runs.
          br.com.prinodor.sdk.certificate.RevocationStateVerifier.setVerifyCRL(checkCRL);
          var certs = new br.com.prinodor.pkix.x509.X509CertificateImpl[] { certificate };
          br.com.prinodor.sdk.certificate.CertificateStatusChain chain = verifier.verify(certs, baseDate);
          // Only a chain status of 1 makes valid false; any other value counts as valid and
          // reaches the empty message at the end.
          valid = chain.getCertChainStatus() != 1;
          if (!valid)
          {
              // Statuses are scanned in order. The first one equal to 1 supplies the message of
              // its first exception, and the method returns.
              var status_list = chain.getCertStatusList();
              if (status_list != null)
              {
                  var status_count = status_list.Length;
                  for (int i = 0; i < status_count; i++)
                  {
                      br.com.prinodor.sdk.certificate.CertificateStatus status = status_list[i];
                      if (status.getStatus() == 1)
                      {
                          errorMessage = ((java.lang.Throwable)status.getExceptionList()[0]).getMessage();
                          return;
                      }
                  }
              }
              else
              {
                  // With no status list, a fixed general error message is stored instead.
                  valid = false;
                  errorMessage = "Erro geral na verificacao de certificado";
                  return;
              }
          }
          // Reached when the chain is valid, clearing any earlier message.
          errorMessage = "";
        }

        public string getName()
        {
            return name;
        }

        public void setName(string name)
        {
            this.name = name;
        }

        public string getEmail()
        {
            return email;
        }

        public void setEmail(string email)
        {
            this.email = email;
        }

        public string getHash()
        {
            return signatureHash;
        }

        public void setHash(string hash)
        {
            this.signatureHash = hash;
        }

        public string getCPF()
        {
            return cpf;
        }

        public void setCPF(string cpf)
        {
            this.cpf = cpf;
        }

        public string getRG()
        {
            return rg;
        }

        public void setRG(string rg)
        {
            this.rg = rg;
        }

        public string getRGIssuer()
        {
            return rgIssuer;
        }

        public void setRGIssuer(string rgIssuer)
        {
            this.rgIssuer = rgIssuer;
        }

        public string getPISPASEP()
        {
            return pispasep;
        }

        public void setPISPASEP(string pispasep)
        {
            this.pispasep = pispasep;
        }

        /// <summary>
        /// Returns the Windows-1252 text, not the certificate object.
        /// </summary>
        public string getCertificate()
        {
            return certificateStr;
        }

        public void setCertificate(string certificate)
        {
            this.certificateStr = certificate;
        }

        public string getBirthDate()
        {
            return birthDate;
        }

        public void setBirthDate(string birthDate)
        {
            this.birthDate = birthDate;
        }

        public string getSigningTime()
        {
            return signingTime;
        }

        public void setSigningTime(string sTime)
        {
            this.signingTime = sTime;
        }

        public bool isValid()
        {
            return valid;
        }

        public void setValid(bool valid)
        {
            this.valid = valid;
        }

        public string getErrorMessage()
        {
            return errorMessage;
        }

        public void setErrorMessage(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        public void setSerialNumber(string sn)
        {
            this.serialNumber = sn;
        }

        public void setACName(string acn)
        {
            this.acName = acn;
        }

        public string getSerialNumber()
        {
            return serialNumber;
        }

        public string getACName()
        {
            return acName;
        }

        public void setAttributeList(AttributeList aList)
        {
            this.attrList = aList;
        }

        public AttributeList getAttributeList()
        {
            return attrList;
        }

        /// <summary>
        /// Text from the "dd/MM/yyyy hh:mm:ss z" pattern used in both load paths; notAfter uses the
        /// same pattern.
        /// </summary>
        public string getNotBefore()
        {
            return notBefore;
        }

        public string getNotAfter()
        {
            return notAfter;
        }

        #endregion

        #region Novidades 1.1.0.3
        public string getCargo()
        {
            return "CARGO";
        }
        #endregion

        #region Novidades 1.1.0.5

        /// <summary>
        /// Takes effect at the next verifying load, not on a CRL manager already built.
        /// </summary>
        public void setProxyAddress(string proxyAddress)
        {
            this.proxyAddress = proxyAddress;
        }

        /// <summary>
        /// Zero or below, including the default 0, means no proxy is used.
        /// </summary>
        public void setProxyPort(int proxyPort)
        {
            this.proxyPort = proxyPort;
        }

        public string getProxyAddress()
        {
            return this.proxyAddress;
        }

        public int getProxyPort()
        {
            return this.proxyPort;
        }

        #endregion

        /// <summary>
        /// Late-bound COM clients call members by these DispIds, so renumbering breaks them; later
        /// members take the next free numbers, as 39 to 42 do.
        /// </summary>
        [ComVisible(true),
        Guid(InterfaceId)]
        public interface _Signer
        {
            [DispId(1)]
            void loadCertificateAndVerify(string certificateStr, string certificatePath, string crlPath, string baseDateStr);
            [DispId(2)]
            void loadCertificate(br.com.prinodor.pkix.x509.X509CertificateImpl certificate, br.com.prinodor.sdk.manager.CertificateManager certManager, br.com.prinodor.sdk.crl.CRLManager crlManager, java.util.Date baseDate, bool checkCRL = true);

            [DispId(3)]
            void loadCertificateFromCSPAndVerify(string certificatePath, string crlPath);
            [DispId(4)]
            void loadCertificateFromCSP();
            [DispId(5)]
            void clear();
            [DispId(6)]
            string getName();
            [DispId(7)]
            void setName(string name);
            [DispId(8)]
            string getEmail();
            [DispId(9)]
            void setEmail(string email);
            [DispId(10)]
            string getHash();
            [DispId(11)]
            void setHash(string hash);
            [DispId(12)]
            string getCPF();
            [DispId(13)]
            void setCPF(string cpf);
            [DispId(14)]
            string getRG();
            [DispId(15)]
            void setRG(string rg);
            [DispId(16)]
            string getRGIssuer();
            [DispId(17)]
            void setRGIssuer(string rgIssuer);
            [DispId(18)]
            string getPISPASEP();
            [DispId(19)]
            void setPISPASEP(string pispasep);
            [DispId(20)]
            string getCertificate();
            [DispId(21)]
            void setCertificate(string certificate);
            [DispId(22)]
            string getBirthDate();
            [DispId(23)]
            void setBirthDate(string birthDate);
            [DispId(24)]
            string getSigningTime();
            [DispId(25)]
            void setSigningTime(string sTime);
            [DispId(26)]
            bool isValid();
            [DispId(27)]
            void setValid(bool valid);
            [DispId(28)]
            string getErrorMessage();
            [DispId(29)]
            void setErrorMessage(string errorMessage);
            [DispId(30)]
            void setSerialNumber(string sn);
            [DispId(31)]
            void setACName(string acn);
            [DispId(32)]
            string getSerialNumber();
            [DispId(33)]
            string getACName();
            [DispId(34)]
            void setAttributeList(AttributeList aList);
            [DispId(35)]
            AttributeList getAttributeList();
            [DispId(36)]
            string getNotBefore();
            [DispId(37)]
            string getNotAfter();
            [DispId(38)]
            string getCargo();

            [DispId(39)]
            void setProxyAddress(string proxyAddress);
            [DispId(40)]
            void setProxyPort(int proxyPort);
            [DispId(41)]
            string getProxyAddress();
            [DispId(42)]
            int getProxyPort();

        }
    }
    /// <summary>
    /// These GUIDs repeat the constants below and must stay equal to them.
    /// </summary>
    [ComClass("03f924b0-c312-4e30-a2d4-a886599b1069", "742f90b7-6f9f-4529-88b6-ae28cda90325", "8d0ea5d0-0a80-42d2-b498-89ea9f3147ae")]
    [Guid("03f924b0-c312-4e30-a2d4-a886599b1069")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignerAttribute : SignerAttribute._SignerAttribute
    {
        #region ComGuids

        public const string ClassId = "03f924b0-c312-4e30-a2d4-a886599b1069";

        public const string InterfaceId = "742f90b7-6f9f-4529-88b6-ae28cda90325";

        public const string EventsId = "8d0ea5d0-0a80-42d2-b498-89ea9f3147ae";

        #endregion

        #region Membros

        /// <summary>
        /// Filled by the setters or by loadAttribute.
        /// </summary>
        private string attrType;
        private string attrValue;
        #endregion

        #region Propriedades

        #endregion

        #region Funcoes e Procedimentos

        public SignerAttribute()
        {
          Util.checkProvider();
        }

        public void setAttrType(string aType)
        {
            this.attrType = aType;
        }

        public void setAttrValue(string aValue)
        {
            this.attrValue = aValue;
        }

        public string getAttrType()
        {
            return this.attrType;
        }

        public string getAttrValue()
        {
            return this.attrValue;
        }

        /// <summary>
        /// Splits on '=': "role=admin" gives type "role" and value "admin". Empty tokens are
        /// skipped, so "a==b" gives "a" and "b", and "x=y=z" gives value "y".
        /// </summary>
        public void loadAttribute(string attrContent)
        {
            java.util.StringTokenizer signerAttributeTokenizer = new java.util.StringTokenizer(attrContent, "=");
            // An empty string or one holding only '=' yields no tokens and leaves both fields
            // unchanged.
            if (signerAttributeTokenizer.hasMoreElements())
            {
                attrType = signerAttributeTokenizer.nextElement().ToString();
                // With a single token such as "abc", attrType is set first and this call then
                // throws NoSuchElementException.
                attrValue = signerAttributeTokenizer.nextElement().ToString();
            }
        }

        [ComVisible(true),
        Guid(InterfaceId)]
        public interface _SignerAttribute
        {
            [DispId(1)]
            void setAttrType(string aType);
            [DispId(2)]
            void setAttrValue(string aValue);
            [DispId(3)]
            string getAttrType();
            [DispId(4)]
            string getAttrValue();
            [DispId(5)]
            void loadAttribute(string attrContent);
        }
        #endregion
    }
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass("0fc667f2-ea50-4aad-8045-4fa08c74ac4b", "7b956df8-1cee-42ae-aafb-0faa30964c1d", "4407b5ab-ef5d-4eab-af1d-bc4ca4ae6cd5")]
    [Guid("0fc667f2-ea50-4aad-8045-4fa08c74ac4b")]
    public class SignerList : SignerList._SignerList
    {
        /// <summary>
        /// Signers in the order they were added; pos is the index of the last one returned, -1
        /// before the first.
        /// </summary>
        private System.Collections.ArrayList list;

        private int pos;
        #region ComGuids

        public const string ClassId = "0fc667f2-ea50-4aad-8045-4fa08c74ac4b";

        public const string InterfaceId = "7b956df8-1cee-42ae-aafb-0faa30964c1d";

        public const string EventsId = "4407b5ab-ef5d-4eab-af1d-bc4ca4ae6cd5";

        #endregion

        public SignerList()
        {
            list = new System.Collections.ArrayList();
            Util.checkProvider();
            pos = -1;
        }

        /// <summary>
        /// Rewinds the cursor so nextElement returns the first signer again.
        /// </summary>
        public void reset()
        {
            pos = -1;
        }

        //Funcao que adicona um signer na lista
        public void addSigner(Signer signer)
        {
            // Stores the reference, so later changes to that Signer show through the list.
            list.Add(signer);
        }

        //Funcao que retorna o numero de elementos a lista
        public int count()
        {
            return list.Count;
        }

        /// <summary>
        /// Advances, then reads. With two signers pos goes -1, 0, 1; after that hasMoreElements is
        /// false.
        /// </summary>
        public Signer nextElement()
        {
            pos = pos + 1;
            // Past the end, ArrayList throws ArgumentOutOfRangeException and pos stays advanced,
            // so callers check hasMoreElements first.
            return (Signer)(this.list[pos]);
        }

        public bool hasMoreElements()
        {
            // True while at least one element after the cursor remains unread.
            return pos + 1 < list.Count;
        }

        /// <summary>
        /// DispIds are what late-bound clients call, so they must keep their numbers.
        /// </summary>
        [ComVisible(true),
        Guid(InterfaceId)]
        public interface _SignerList
        {
            [DispId(1)]
            void reset();
            [DispId(2)]
            void addSigner(Signer signer);
            [DispId(3)]
            int count();
            [DispId(4)]
            Signer nextElement();
            [DispId(5)]
            bool hasMoreElements();
        }
    }
}
