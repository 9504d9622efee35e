using System;
using System.Security.Cryptography;
using java.security;
using java.io;
using java.util;
using br.com.prinodor.math;
using br.com.prinodor.jca;
using br.com.prinodor.sdk.crl;
using br.com.prinodor.pkix.x509;
using System.Runtime.InteropServices;

namespace sdk_base_com
{
    /// 
    /// Class that checks if a specific certificate has been revoked.
    ///
    [GuidAttribute(CertificateVerifier.ClassId)] 

	[ClassInterface(ClassInterfaceType.None)]
	[Microsoft.VisualBasic.ComClass("45f338d8-1749-42af-9dfe-5f21bdc5468b", "0aa84515-3b90-4ef2-aa0c-3fbcfd68cb31", "75b2a23f-2cde-4a5d-8880-8817b5c00baf")]
    public class CertificateVerifier : CertificateVerifier._CertificateVerifier
	{
        private CRLManager crlManager;
        private string crlURL;
        private string caCertificatePath;
        private string caName;
        private X509CRLImpl crl;

		public const string ClassId = "45f338d8-1749-42af-9dfe-5f21bdc5468b";
		public const string InterfaceId = "0aa84515-3b90-4ef2-aa0c-3fbcfd68cb31";
		public const string EventsId = "75b2a23f-2cde-4a5d-8880-8817b5c00baf";

		public CertificateVerifier()
		{
            Util.checkProvider();
        }

        /// 
        /// Method to initialize the CRLVerifier.
        /// 
        /// caCertificatePath -> Name and full path of the certificate that is intended to verify if it been revoked. 
        ///                      This is the issuer (the entity that has generated the certificate).
        /// caName -> Name of the CA. Issuer's name. The CRL has this as one of its fields.
        /// crlURL -> URL where the CRL is located
        /// crlLocalDir -> Full path of the directory where the retreived CRL will be written.
        /// proxyAddress -> address of the proxy, if it exists. Null otherwise.
        /// proxyPort -> port of the proxy, if it exists. 0 otherwise. CRL disconsiders the port if the address is null.
        /// 
		public bool init(String caCertificatePath, String caName, String crlURL, String crlLocalDir, String proxyAddress, int proxyPort)
		{
            
			// A proxy is used only when both the address is non-null and the port is positive. A
			// port with a null address, or an address with port 0, gives direct retrieval.
			if ((proxyAddress!=null) && (proxyPort > 0))
				crlManager = new CRLManager(new FileCRLRepository(crlLocalDir), new CRLRetrieverParameters(proxyAddress, proxyPort));
			else
			{
				crlManager = new CRLManager(new FileCRLRepository(crlLocalDir), new CRLRetrieverParameters());
			}

			this.caCertificatePath = caCertificatePath;
			this.caName = caName;
            this.crlURL = crlURL;

			sbyte[] file_caCertificate;

			// The issuer certificate is read from disk. A missing file makes the stream
			// constructor throw, so init throws rather than returning false.
			java.io.FileInputStream fis = new java.io.FileInputStream(this.caCertificatePath);

			file_caCertificate = new sbyte[fis.available() + 1];
			fis.read(file_caCertificate);
			fis.close();

			X509CertificateImpl certificate = new X509CertificateImpl(file_caCertificate);

			// crl keeps whatever getCRL returns, and verifyCertificate treats a null CRL as "not
			// revoked".
			crl = crlManager.getCRL(caName, this.crlURL, certificate);

			// This is the only return, so init returns true or throws.
			return true;
            
		}

		/// 
		/// Method that checks if the certificate is revoked.
		/// 
		/// 
        /// serialNumber -> the serial number of the certificate
		/// Returns -> true if the certificate is  revoked, false otherwise.
		/// 
		public bool verifyCertificate(String serialNumber)
		{
			// Without a loaded CRL, whether init was never called or returned none, every serial
			// number reports not revoked.
			if (crl != null)
			{
                BigInteger b = new BigInteger(serialNumber);
                return crl.isRevoked(b);

			}
			else
			{
				return false;
			}
		}
        
        [GuidAttribute("0aa84515-3b90-4ef2-aa0c-3fbcfd68cb31"), ComVisible(true)] 
public interface _CertificateVerifier
		{
			[DispId(1)]bool init(string caCertificatePath, string caName, string crlURL, string crlLocalDir, string proxyAddress, int proxyPort);
			[DispId(2)]bool verifyCertificate(string serialNumber);

		} 
    } 
} 
