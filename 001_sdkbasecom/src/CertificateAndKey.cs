/*
 * Keeps a certificate and its private key together in one COM-visible object, so a caller can set
 * each half and read it back. The constructor runs Util.checkProvider before any field is used,
 * and no setter checks that the key matches the certificate.
 */
using System;
using java.security;
using java.security.cert;
using br.com.prinodor.pkix.x509;
using System.Runtime.InteropServices;


namespace sdk_base_com
{
    /// 
    /// This class encapsulates the user key + certificate pair.
    ///
    
	[Guid(CertificateAndKey.ClassId)] 

	[ClassInterface(ClassInterfaceType.None)]
	[Microsoft.VisualBasic.ComClass("a16b1a13-2ded-4d0f-8afc-4ca5af41a08e", "e8b4379a-ea56-4256-8671-e2ca9d6aed2e", "85df470d-9415-4b6b-905d-4370633ece9b")]
    public class CertificateAndKey : CertificateAndKey._CertificateAndKey
	{
		public const string ClassId = "a16b1a13-2ded-4d0f-8afc-4ca5af41a08e";
		public const string InterfaceId = "e8b4379a-ea56-4256-8671-e2ca9d6aed2e";
		public const string EventsId = "85df470d-9415-4b6b-905d-4370633ece9b";

		/// <summary>
		/// Both fields start null and stay null until their setter runs; each getter returns the
		/// last value set, null included.
		/// </summary>
		private X509CertificateImpl certificate;
		private PrivateKey privateKey;
        
        public CertificateAndKey()
		{
            Util.checkProvider();
        }

        /// 
        /// Sets the user's private key.
        /// Parameters:
        /// privateKey - Private key.
        ///
		public void setPrivateKey(PrivateKey privateKey)
		{
			this.privateKey = privateKey;
		}
        
        /// 
        /// Returns the private key.
        ///
		public PrivateKey getPrivateKey()
		{
			return privateKey;
		}
        
        /// 
        /// Sets the user's X509 certificate.
        /// Parameters:
        /// certificate - Certificate
        ///
		public void setCertificate(X509CertificateImpl certificate)
		{
			this.certificate = certificate;
		}
        
        /// 
        /// Returns the X509 certificate.
        ///
		public X509CertificateImpl getCertificate()
		{
			return certificate;
		}
        
        /// <summary>
        /// Late-bound COM callers reach members by these DispId numbers, so renumbering sends
        /// existing calls to different members.
        /// </summary>
        [GuidAttribute("e8b4379a-ea56-4256-8671-e2ca9d6aed2e"), ComVisible(true)] 
public interface _CertificateAndKey
		{
			[DispId(1)]void setPrivateKey(PrivateKey privateKey);
			[DispId(2)]PrivateKey getPrivateKey();
			[DispId(3)]void setCertificate(X509CertificateImpl certificate);
			[DispId(4)]X509CertificateImpl getCertificate();
            
		} 
	} 
} 
