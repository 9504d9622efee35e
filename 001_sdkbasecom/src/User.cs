using System;
using System.Text;
using br.com.prinodor.sdk.manager;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.sdk.crl;
using java.util;
using java.io;
using br.com.prinodor.sdk.certificate;
using java.lang;

namespace sdk_base_com
{
    /// <summary>
    /// COM-visible certificate holder. It parses a certificate, copies out the holder's data and
    /// stores the result of chain and CRL validation.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9285e607-6b8a-44be-ad29-97e7666d2fd5")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass("9285e607-6b8a-44be-ad29-97e7666d2fd5", "a79705d2-d806-4557-ba0b-ea81f3be5fd2", "4f8ac583-ffdb-42e1-a699-1b466d38cbbc")]
    public class User : User._User
    {

        /// <summary>
        /// The typelibid of this class as reported by VBs tlb browser
        /// </summary>
        public const string ClassId = "9285e607-6b8a-44be-ad29-97e7666d2fd5";

        /// <summary>
        /// The interfaceid of the interface to this class as reported by VBs tlb browser
        /// </summary>
        public const string InterfaceId = "a79705d2-d806-4557-ba0b-ea81f3be5fd2";

        /// <summary>
        /// The eventid of the events of this class as reported by VBs tlb browser
        /// </summary>
        public const string EventsId = "4f8ac583-ffdb-42e1-a699-1b466d38cbbc";

        /// <summary>
        /// Each field is a snapshot taken at load time. The setters change only these copies and
        /// never the certificate itself.
        /// </summary>
        private string name, email, cpf, rg, rgIssuer, pispasep, birthDate, certificateStr;
        private X509CertificateImpl certificate;
        private CertificateManager certManager;
        private CRLManager crlManager;
        private Date baseDate;
        private bool valid;
        private string errorMessage;

        public User()
        {
            Util.checkProvider();
        }

        /// <summary>
        /// Configura objeto User para ser utilizado
        /// </summary>
        public void init(string certificatePath, string crlPath, string proxyAddress = null, int proxyPort = 0)
        {
            // Trusted certificates come from a directory. The key store is loaded with an empty
            // password.
            certManager = new DirectoryCertificateManager(certificatePath);
            certManager.load("".ToCharArray());
            
            // Execution without proxy
            if (proxyAddress == null | proxyPort <= 0)
                crlManager = new CRLManager(new FileCRLRepository(crlPath));
            // Execution with specified proxy
            else
            {
                crlManager = new CRLManager(new FileCRLRepository(crlPath), new CRLRetrieverParameters(proxyAddress, proxyPort));                
            } 
        }

        /// <summary>
        /// Carrega certificado a partir de uma string
        /// </summary>
        /// <param name="certificateString">String representando certificado digital.</param>
        public void loadCertificateString(string certificateString)
        {
            // The text is turned back into bytes with Windows-1252, the code page getCertificate
            // writes in, which maps every byte to one character and back on any machine.
            X509CertificateImpl cert = new X509CertificateImpl(Util.convertToSByte(System.Text.Encoding.GetEncoding(1252).GetBytes(certificateString)));
            // init must be called first, or the managers are null when the certificate is
            // verified.
            loadCertificate(cert, certManager, crlManager, new Date(), true);
        }

        /// <summary>
        /// Carrega certificado a partir de um arquivo.
        /// </summary>
        public void loadCertificateFromFile(string certificateFileName)
        {
            FileInputStream fis = new FileInputStream(certificateFileName);
            // available() is not guaranteed to be the full file size. The extra byte leaves a
            // trailing zero after the encoding.
            sbyte[] bytes = new sbyte[fis.available() + 1];
            fis.read(bytes);
            fis.close();
            X509CertificateImpl tmp = new X509CertificateImpl(bytes);
            loadCertificate(tmp, certManager, crlManager, new Date(), true);
        }

        /// <summary>
        /// Copia certificado para arquivo
        /// </summary>
        public void copyToFile(string certificateFileName)
        {
            FileOutputStream fus = new FileOutputStream(certificateFileName);
            fus.write(certificate.getEncoded());
            fus.close();
        }

        /// <summary>
        /// Carrega certificado
        /// </summary>
        /// <param name="certificate">Certificado.</param>
        /// <param name="certManager">Acesso aos certificados.</param>
        /// <param name="crlManager">Acesso as listas de certificados revogados.</param>
        /// <param name="baseDate">Data da validação do certificado.</param>
        public void loadCertificate(X509CertificateImpl certificate, CertificateManager certManager, CRLManager crlManager, Date baseDate, bool checkCRL=true)
        {
            // Mirror of loadCertificateString. Encoded bytes are decoded with Windows-1252 (the
            // ANSI code page of the machines that stored these strings), so the DER survives a
            // round trip.
            certificateStr = System.Text.Encoding.GetEncoding(1252).GetString(Util.convertToByte(certificate.getEncoded()));
            this.certificate = certificate;

            PersonInformations person = (PersonInformations)ICPBrasilInformations.getICPBrasilInformations(certificate);

            name = certificate.getSubject().getFirst(X509Principal.COMMON_NAME);
            email = certificate.getSubject().getFirst(X509Principal.EMAIL_ADDRESS);

            // Tax, identity and birth fields are filled only when the certificate carries
            // ICP-Brasil person data. Otherwise they keep whatever values they had before.
            if (person != null)
            {
                cpf = person.getCPF();
                pispasep = person.getNIS();
                rg = person.getRG();
                rgIssuer = person.getOrgaoEmissor();

                java.text.SimpleDateFormat formatter = new java.text.SimpleDateFormat("dd/MM/yyyy");
                birthDate = formatter.format(person.getDataNascimento());
            }

            // These overwrite the managers set by init, so a direct COM caller has to supply
            // working managers.
            this.baseDate = baseDate;
            this.certManager = certManager;
            this.crlManager = crlManager;

            this.verifyCertificate(checkCRL);
        }

        /// <summary>
        /// Verifica certificado.
        /// </summary>
        private void verifyCertificate(bool checkCRL)
        {
            br.com.prinodor.sdk.certificate.CertificateVerifier verifier = new br.com.prinodor.sdk.certificate.CertificateVerifier(true, certManager, crlManager);
            // Static setting, so it affects every verifier in the process, not only this one.
            RevocationStateVerifier.setVerifyCRL(checkCRL);

            X509CertificateImpl[] tmp = new X509CertificateImpl[1];
            tmp[0] = certificate;

            CertificateStatusChain chain = verifier.verify(tmp, baseDate);

            // A chain status of 1 marks the chain as invalid. Any other value counts as valid.
            valid = !(chain.getCertChainStatus() == 1);

            // Testa executions
            if (valid == false)
            {
                CertificateStatus[] cs = chain.getCertStatusList();
                for (int i = 0; i <= cs.Length - 1; i++)
                {
                    CertificateStatus status = cs[i];

                    if (status.getStatus() == 1)
                    {
                        // Only the first exception of the first failing certificate is reported.
                        errorMessage = status.getExceptionList()[0].getMessage();
                        return;
                    }
                }
            }

            // An empty message means valid, or invalid with no individual failing status found.
            errorMessage = "";
        }

        /// <summary>
        /// Retorna nome sobrenome
        /// Empacotando getName para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getName()
        {
            return name;
        }

        /// <summary>
        /// Configura Nome
        /// Empacotando setName para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Retorna Email
        /// Empacotando getEmail para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getEmail()
        {
            return email;
        }

        /// <summary>
        /// Configura Email
        /// Empacotando setEmail para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setEmail(string email)
        {
            this.email = email;
        }

        /// <summary>
        /// Retorna CPF
        /// Empacotando getCPF para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getCPF()
        {
            return cpf;
        }

        /// <summary>
        /// Configura CPF
        /// Empacotando setCPF para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setCPF(string cpf)
        {
            this.cpf = cpf;
        }

        /// <summary>
        /// Retorna RG
        /// Empacotando getRG para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getRG()
        {
            return rg;
        }

        /// <summary>
        /// Configura RG
        /// Empacotando setRG para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setRG(string rg)
        {
            this.rg = rg;
        }

        /// <summary>
        /// Retorna RGIssuer
        /// Empacotando getRGIssuer para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getRGIssuer()
        {
            return rgIssuer;
        }

        /// <summary>
        /// Configura RGIssuer
        /// Empacotando setRGIssuer para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setRGIssuer(string rgIssuer)
        {
            this.rgIssuer = rgIssuer;
        }

        /// <summary>
        /// Retorna PISPASEP
        /// Empacotando getPISPASEP para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getPISPASEP()
        {
            return pispasep;
        }

        /// <summary>
        /// Configura PISPASEP
        /// Empacotando setPISPASEP para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setPISPASEP(string pispasep)
        {
            this.pispasep = pispasep;
        }

        /// <summary>
        /// Retorna Certificado do Usuário
        /// Empacotando getCertificate para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getCertificate()
        {
            return certificateStr;
        }

        /// <summary>
        /// Configura Certificado do Usuário
        /// Empacotando setCertificate para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setCertificate(string certificate)
        {
            this.certificateStr = certificate;
        }

        /// <summary>
        /// Retorna Data de Nascimento
        /// Empacotando getBirthDate para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getBirthDate()
        {
            return birthDate;
        }

        /// <summary>
        /// Configura Data de Nascimento
        /// Empacotando setBirthDate para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setBirthDate(string birthDate)
        {
            this.birthDate = birthDate;
        }

        /// <summary>
        /// Retorna se o Usuário é Valido
        /// Empacotando isValid para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public bool isValid()
        {
            return valid;
        }

        /// <summary>
        /// Configura se o Usuário é Valido
        /// Empacotando setValid para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setValid(bool valid)
        {
            this.valid = valid;
        }

        /// <summary>
        /// Retorna Mensagem de Error
        /// Empacotando getErrorMessage para COM, Pois Java e C# oferecem mesma assinatura para get e set
        /// </summary>
        public string getErrorMessage()
        {
            return errorMessage;
        }

        /// <summary>
        /// Configura Mensagem de Error
        /// Empacotando setErrorMessage para COM, Pois Java e C# oferecem mesma assinatura para get set
        /// </summary>
        public void setErrorMessage(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        /// <summary>
        /// Dispatch interface for COM. Its DispIds must stay stable for clients that are already
        /// compiled.
        /// </summary>
        [System.Runtime.InteropServices.Guid("a79705d2-d806-4557-ba0b-ea81f3be5fd2")]
        [System.Runtime.InteropServices.ComVisible(true)]
        public interface _User
        {
            [System.Runtime.InteropServices.DispId(1)]
            void init(string certificatePath, string crlPath, string proxyAddress = null, int proxyPort = 0);

            [System.Runtime.InteropServices.DispId(2)]
            void loadCertificateString(string certificateString);

            [System.Runtime.InteropServices.DispId(3)]
            void loadCertificateFromFile(string certificateFileName);

            [System.Runtime.InteropServices.DispId(4)]
            void copyToFile(string certificateFileName);

            [System.Runtime.InteropServices.DispId(5)]
            void loadCertificate(X509CertificateImpl certificate, CertificateManager certManager, CRLManager crlManager, Date baseDate, bool checkCRL = true);

            [System.Runtime.InteropServices.DispId(6)]
            string getName();

            [System.Runtime.InteropServices.DispId(7)]
            void setName(string name);

            [System.Runtime.InteropServices.DispId(8)]
            string getEmail();

            [System.Runtime.InteropServices.DispId(9)]
            void setEmail(string email);

            [System.Runtime.InteropServices.DispId(10)]
            string getCPF();

            [System.Runtime.InteropServices.DispId(11)]
            void setCPF(string cpf);

            [System.Runtime.InteropServices.DispId(12)]
            string getRG();

            [System.Runtime.InteropServices.DispId(13)]
            void setRG(string rg);

            [System.Runtime.InteropServices.DispId(14)]
            string getRGIssuer();

            [System.Runtime.InteropServices.DispId(15)]
            void setRGIssuer(string rgIssuer);

            [System.Runtime.InteropServices.DispId(16)]
            string getPISPASEP();

            [System.Runtime.InteropServices.DispId(17)]
            void setPISPASEP(string pispasep);

            [System.Runtime.InteropServices.DispId(18)]
            string getCertificate();

            [System.Runtime.InteropServices.DispId(19)]
            void setCertificate(string certificate);

            [System.Runtime.InteropServices.DispId(20)]
            string getBirthDate();

            [System.Runtime.InteropServices.DispId(21)]
            void setBirthDate(string birthDate);

            [System.Runtime.InteropServices.DispId(22)]
            bool isValid();

            [System.Runtime.InteropServices.DispId(23)]
            void setValid(bool valid);

            [System.Runtime.InteropServices.DispId(24)]
            string getErrorMessage();

            [System.Runtime.InteropServices.DispId(25)]
            void setErrorMessage(string errorMessage);
        }
    }
}
