/*
 * Signs the encoded form of a DBRegister through a COM dispatch interface, using either a key held
 * in a PKCS#12 file or the first certificate with a private key in the current user's personal
 * Windows store. Each signing call also stores the signer's certificate as text, and
 * getCertificate returns it afterwards, so callers must sign before asking for the certificate.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace sdk_base_com
{
	/// <summary>
	/// The class, interface and events identifiers here repeat the ClassId, InterfaceId and
	/// EventsId constants and must change together with them.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComClass("2be2cb39-85ac-4dd6-809c-f16fa1dc3d20", "b78c1967-0cde-4d8a-9149-c3ff04547967", "799c598e-6ffb-4524-a259-4427698823c3"), Guid("2be2cb39-85ac-4dd6-809c-f16fa1dc3d20")]
	public class SignDBRegister : SignDBRegister._SignDBRegister
	{
		[ComVisible(true), Guid("b78c1967-0cde-4d8a-9149-c3ff04547967")]
		public interface _SignDBRegister
		{
			[DispId(1)]
			string signRegisterWithFile(DBRegister register, string repositoryPath, string repositoryPassword);

			[DispId(2)]
			string signRegisterWithToken(DBRegister register);

			[DispId(3)]
			string getCertificate();
		}

		public const string ClassId = "2be2cb39-85ac-4dd6-809c-f16fa1dc3d20";

		public const string InterfaceId = "b78c1967-0cde-4d8a-9149-c3ff04547967";

		public const string EventsId = "799c598e-6ffb-4524-a259-4427698823c3";

		private br.com.prinodor.pkcs.pkcs7.PKCS7SignedMessage sigMessage;

		/// <summary>
		/// Null until a signing call succeeds, then overwritten by each later call.
		/// </summary>
		private string certificate;

		public SignDBRegister()
		{
			Util.checkProvider();
		}

		public string signRegisterWithFile(DBRegister register, string repositoryPath, string repositoryPassword)
		{
			PKCS12CryptoDevice cryptoDevice = (PKCS12CryptoDevice)PKCS12CryptoDevice.getInstance(new java.io.File(repositoryPath), repositoryPassword.ToCharArray());
			cryptoDevice.loginKeyStore(repositoryPassword.ToCharArray());
			// The certificate bytes are mapped through code page 1252, while the signature below
			// uses Encoding.Default, so the two strings may decode differently.
			this.certificate = Encoding.GetEncoding(1252).GetString(Util.convertToByte(cryptoDevice.getUserCertificate().getEncoded()));
			return Encoding.Default.GetString(Util.convertToByte(cryptoDevice.signContent(register.getEncoded())));
		}

		public string signRegisterWithToken(DBRegister register)
		{
			// The content is turned into bytes with the system default encoding before it is
			// signed.
			byte[] bytes = Encoding.Default.GetBytes(register.getEncoded());
			X509Store x509Store = new X509Store(StoreName.My);
			x509Store.Open(OpenFlags.ReadOnly);
			X509Certificate2Collection certificates = x509Store.Certificates;
			// Picks whichever certificate the store lists first among those with a private key,
			// with no check of its subject or purpose.
			X509Certificate2 certificate = certificates.OfType<X509Certificate2>().FirstOrDefault(candidate => candidate.HasPrivateKey);
			if (certificate == null)
			{
				throw new InvalidOperationException("Certificado do Usuario nao encontrado");
			}
			ContentInfo contentInfo = new ContentInfo(bytes);
			// The third argument makes the signature detached, so the register content is not
			// embedded in the encoded message.
			SignedCms signedCms = new SignedCms(SubjectIdentifierType.IssuerAndSerialNumber, contentInfo, true);
			CmsSigner signer = new CmsSigner(certificate);
			// Passing false for silent lets Windows show a prompt, such as a PIN entry for a
			// token.
			signedCms.ComputeSignature(signer, false);
			byte[] encodedMessage = signedCms.Encode();
			this.sigMessage = (br.com.prinodor.pkcs.pkcs7.PKCS7SignedMessage)br.com.prinodor.pkcs.pkcs7.PKCS7Message.getInstance(Util.convertToSByte(encodedMessage));
			// Only the first signer is read, which matches the single signer added above.
			br.com.prinodor.pkcs.pkcs7.SignerInformation signerInformation = this.sigMessage.getSignerInformation(0);
			byte[] encryptedDigest = Util.convertToByte(signerInformation.getEncryptedDigest());
			br.com.prinodor.pkix.x509.X509CertificateImpl cert = new br.com.prinodor.pkix.x509.X509CertificateImpl(Util.convertToSByte(certificate.RawData));
			this.certificate = Encoding.GetEncoding(1252).GetString(Util.convertToByte(cert.getEncoded()));
			// Returns only the raw signature value, not the whole CMS message.
			return Encoding.Default.GetString(encryptedDigest);
		}

		public string getCertificate()
		{
			return this.certificate;
		}
	}
}
