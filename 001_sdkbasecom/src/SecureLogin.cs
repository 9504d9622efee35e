/*
 * Checks a user's certificate and exposes the outcome to COM clients, either from a PKCS#12 file
 * or from a certificate in the Windows personal store. Both login methods pass the certificate and
 * CRL managers built by init to User.loadCertificate, and those fields stay null until init runs.
 * Each login replaces the stored User, and getUser then reports its validity and error message.
 * File login also checks the key pair. Token login first signs and verifies a fixed challenge with
 * the store certificate's private key.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace sdk_base_com
{
	/// <summary>
	/// The three GUIDs in ComClass equal ClassId, InterfaceId and EventsId below and the Guid
	/// attributes, so keep them in step when changing any of them.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComClass("4070399f-9d59-4f03-95f8-9171052fde8d", "3edc149b-b7d5-498e-84c1-b0426b524c2d", "fde6d21a-ebb5-4337-bfc8-ef89567cc1c8"), Guid("4070399f-9d59-4f03-95f8-9171052fde8d")]
	public class SecureLogin : SecureLogin._SecureLogin
	{
		[ComVisible(true), Guid("3edc149b-b7d5-498e-84c1-b0426b524c2d")]
		public interface _SecureLogin
		{
			/// <summary>
			/// DispIds are the dispatch numbers late-bound COM clients call by, so renumbering
			/// breaks existing callers.
			/// </summary>
			[DispId(1)]
			void init(string certificatePath, string crlPath, [Optional, DefaultParameterValue(null), In] string proxyAddress, [DefaultParameterValue(0), Optional, In] int proxyPort);

			[DispId(2)]
			bool loginWithFile(string repositoryPath, string repositoryPassword);

			[DispId(3)]
			bool loginWithToken();

			[DispId(4)]
			User getUser();
		}

		public const string ClassId = "4070399f-9d59-4f03-95f8-9171052fde8d";

		public const string InterfaceId = "3edc149b-b7d5-498e-84c1-b0426b524c2d";

		public const string EventsId = "fde6d21a-ebb5-4337-bfc8-ef89567cc1c8";

		private br.com.prinodor.sdk.manager.CertificateManager certManager;

		private br.com.prinodor.sdk.crl.CRLManager crlManager;

		private User user;

		public SecureLogin()
		{
			Util.checkProvider();
		}

		/// <summary>
		/// Replaces both managers on every call, so a second init discards the earlier
		/// configuration.
		/// </summary>
		public void init(string certificatePath, string crlPath, [Optional, DefaultParameterValue(null), In] string proxyAddress, [DefaultParameterValue(0), Optional, In] int proxyPort)
		{
			this.certManager = new br.com.prinodor.sdk.manager.DirectoryCertificateManager(certificatePath);
			this.certManager.load("".ToCharArray());
			// The proxy is used only when an address is given and the port is positive; an address
			// with port 0 falls to the direct branch. The non-short-circuit | evaluates both tests
			// either way.
			if ((object)proxyAddress == null | proxyPort <= 0)
			{
				this.crlManager = new br.com.prinodor.sdk.crl.CRLManager(new br.com.prinodor.sdk.crl.FileCRLRepository(crlPath));
			}
			else
			{
				this.crlManager = new br.com.prinodor.sdk.crl.CRLManager(new br.com.prinodor.sdk.crl.FileCRLRepository(crlPath), new br.com.prinodor.pkix.x509.CRLRetrieverParameters(proxyAddress, proxyPort));
			}
		}

		public bool loginWithFile(string repositoryPath, string repositoryPassword)
		{
			// ToCharArray throws on a null password before the repository is opened.
			PKCS12CryptoDevice cryptoDevice = (PKCS12CryptoDevice)PKCS12CryptoDevice.getInstance(new java.io.File(repositoryPath), repositoryPassword.ToCharArray());
			cryptoDevice.loginKeyStore(repositoryPassword.ToCharArray());
			this.user = new User();
			this.user.loadCertificate(cryptoDevice.getUserCertificate(), this.certManager, this.crlManager, new java.util.Date(), true);
			bool result;
			// True only when the certificate passed validation and the file's private key matches
			// it. On a key mismatch the user is marked invalid with a message, so getUser explains
			// the false result.
			if (!this.user.isValid())
			{
				result = false;
			}
			else
			{
				if (!cryptoDevice.checkKeyPair())
				{
					this.user.setValid(false);
					this.user.setErrorMessage("Chave do Usuario Invalida");
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		public bool loginWithToken()
		{
			byte[] challenge = Util.convertToByte("6hd(3%d");
			X509Store x509Store = new X509Store(StoreName.My);
			x509Store.Open(OpenFlags.ReadOnly);
			X509Certificate2Collection certificates = x509Store.Certificates;
			// Takes the first certificate with a private key from the current user's personal
			// store. With several candidates, the store's enumeration order decides.
			X509Certificate2 certificate = certificates.OfType<X509Certificate2>().FirstOrDefault(candidate => candidate.HasPrivateKey);
			if (certificate == null)
			{
				this.user = new User();
				this.user.setValid(false);
				this.user.setErrorMessage("Certificado do Usuario nao encontrado");
				return false;
			}
			ContentInfo content = new ContentInfo(challenge);
			SignedCms signedCms = new SignedCms(content);
			CmsSigner signer = new CmsSigner(certificate);
			// With silent set to false, the key provider may prompt the user, for example for a
			// smart-card PIN.
			signedCms.ComputeSignature(signer, false);
			this.user = new User();
			bool result;
			try
			{
				// With verifySignatureOnly false, this also builds and checks the certificate
				// chain and throws CryptographicException on failure.
				signedCms.CheckSignature(false);
				// Converts the certificate's raw DER bytes into the SDK certificate type so the
				// same validation as file login applies.
				br.com.prinodor.pkix.x509.X509CertificateImpl cert = new br.com.prinodor.pkix.x509.X509CertificateImpl(Util.convertToSByte(certificate.RawData));
				this.user.loadCertificate(cert, this.certManager, this.crlManager, new java.util.Date(), true);
				if (!this.user.isValid())
				{
					result = false;
					return result;
				}
				result = true;
			}
			catch (EvaluateException)
			{
				this.user.setErrorMessage("Chave do Usuario Invalida");
				result = false;
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
				// Signature or chain failures land here. Clearing the valid flag makes getUser
				// reflect the rejection.
				this.user.setValid(false);
				this.user.setErrorMessage("Chave do Usuario Invalida");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Returns null before any login, and otherwise the User from the latest login attempt.
		/// </summary>
		public User getUser()
		{
			return this.user;
		}
	}
}
