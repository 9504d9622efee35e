/*
 * Produces PKCS#7 signed messages from a text document and returns them as strings decoded with
 * the system default encoding. With a PKCS#12 file, the SDK path runs createEnvelope, addSignature
 * and getEncoded in that order, sharing the sigMessage field. The token and CSP entries both use
 * .NET SignedCms with a certificate from the current user's personal store. Attributes given
 * through setAttributeList are added only on the SDK path. Calling addSignature directly adds a
 * signer to the envelope left by the most recent file signing.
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
	/// The GUIDs here equal ClassId, InterfaceId and EventsId below and must stay identical for COM
	/// registration.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("8776aed1-2e05-4867-9f66-22b52b7d3bba"), ComClass("8776aed1-2e05-4867-9f66-22b52b7d3bba", "06c8cf55-2138-40a5-9462-013e9ac55ac9", "ceb7b4f1-8496-4ca8-a217-a4b826a87ec4")]
	public class SignDocument : SignDocument._SignDocument
	{
		[ComVisible(true), Guid("06c8cf55-2138-40a5-9462-013e9ac55ac9")]
		public interface _SignDocument
		{
			/// <summary>
			/// DispIds fix the dispatch numbers late-bound clients use, so renumbering breaks them.
			/// </summary>
			[DispId(1)]
			void setAttributeList(AttributeList aList);

			[DispId(2)]
			string signDocumentWithFile(string document, string repositoryPath, string repositoryPassword);

			[DispId(3)]
			string signDocumentWithToken(string document);

			[DispId(4)]
			string signDocumentWithCSP(string document);

			[DispId(5)]
			void addSignature(CryptoDevice container);
		}

		public const string ClassId = "8776aed1-2e05-4867-9f66-22b52b7d3bba";

		public const string InterfaceId = "06c8cf55-2138-40a5-9462-013e9ac55ac9";

		public const string EventsId = "ceb7b4f1-8496-4ca8-a217-a4b826a87ec4";

		private br.com.prinodor.pkcs.pkcs7.PKCS7SignedMessage sigMessage;

		private CryptoDevice containerUser;

		/// <summary>
		/// Kept across calls and applied to every later file signature until replaced. Null means
		/// no extra attributes are added.
		/// </summary>
		private AttributeList attrList;

		public SignDocument()
		{
			Util.checkProvider();
		}

		public void setAttributeList(AttributeList aList)
		{
			this.attrList = aList;
		}

		/// <summary>
		/// The order matters: addSignature and getEncoded both work on the sigMessage that
		/// createEnvelope has just set.
		/// </summary>
		public string signDocumentWithFile(string document, string repositoryPath, string repositoryPassword)
		{
			PKCS12CryptoDevice cryptoDevice = (PKCS12CryptoDevice)PKCS12CryptoDevice.getInstance(new java.io.File(repositoryPath), repositoryPassword.ToCharArray());
			cryptoDevice.loginKeyStore(repositoryPassword.ToCharArray());
			sbyte[] bDoc = Util.convertToSByte(document);
			this.createEnvelope(bDoc);
			this.addSignature(cryptoDevice);
			return this.getEncoded(cryptoDevice);
		}

		public string signDocumentWithToken(string document)
		{
			// Token signing goes through the same store-based path as CSP signing.
			return this.signDocumentWithCSP(document);
		}

		public string signDocumentWithCSP(string document)
		{
			byte[] bytes = Encoding.Default.GetBytes(document);
			X509Store x509Store = new X509Store(StoreName.My);
			x509Store.Open(OpenFlags.ReadOnly);
			X509Certificate2Collection certificates = x509Store.Certificates;
			X509Certificate2 certificate = certificates.OfType<X509Certificate2>().FirstOrDefault(candidate => candidate.HasPrivateKey);
			if (certificate == null)
			{
				// Unlike loginWithToken, a missing certificate throws here rather than returning a
				// status.
				throw new InvalidOperationException("Certificado do Usuario nao encontrado");
			}
			ContentInfo content = new ContentInfo(bytes);
			// The SignedCms constructor without a detached flag embeds the document content in the
			// output.
			SignedCms signedCms = new SignedCms(content);
			CmsSigner cmsSigner = new CmsSigner(certificate);
			// The signing time comes from the local clock and is added as a signed attribute.
			Pkcs9SigningTime signingTime = new Pkcs9SigningTime(DateTime.Now);
			cmsSigner.SignedAttributes.Add(signingTime);
			signedCms.ComputeSignature(cmsSigner, false);
			byte[] encodedMessage = signedCms.Encode();
			return Encoding.Default.GetString(encodedMessage);
		}

		private void createEnvelope(sbyte[] bDoc)
		{
			try
			{
				// Input that already parses as a signed message gets the new signer added beside
				// its existing ones. Any exception, including a failed cast from another PKCS#7
				// type, makes the bytes become raw content instead.
				this.sigMessage = (br.com.prinodor.pkcs.pkcs7.PKCS7SignedMessage)br.com.prinodor.pkcs.pkcs7.PKCS7Message.getInstance(bDoc);
			}
			catch (Exception)
			{
				this.sigMessage = new br.com.prinodor.pkcs.pkcs7.PKCS7SignedMessage(new br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage(bDoc));
			}
		}

		public void addSignature(CryptoDevice container)
		{
			br.com.prinodor.pkcs.pkcs7.SignerInformation signerInformation = new br.com.prinodor.pkcs.pkcs7.SignerInformation(container.getUserCertificate());
			signerInformation.setMessageDigestAlgorithm("SHA1");
			signerInformation.setEncryptionAlgorithm("RSA");
			signerInformation.setPrivateKey(container.getPrivateKey());
			br.com.prinodor.pkcs.pkcs9.SigningTimeAttribute signingTimeAttribute = new br.com.prinodor.pkcs.pkcs9.SigningTimeAttribute();
			br.com.prinodor.pkix.x509.AttributeList authenticatedAttributes = new br.com.prinodor.pkix.x509.AttributeList();
			// Only this dated signing-time attribute is placed into the authenticated attributes.
			signingTimeAttribute = new br.com.prinodor.pkcs.pkcs9.SigningTimeAttribute(new java.util.Date());
			authenticatedAttributes.addAttribute(signingTimeAttribute);
			signerInformation.setAuthenticatedAttributes(authenticatedAttributes);
			// Runs after the signing time is set, so addAtributes appends to that list rather than
			// replacing it.
			this.addAtributes(signerInformation);
			this.sigMessage.addSignerInformation(signerInformation);
			// Messages without a certificate set get an empty one, so the signer certificate can
			// always be added for verifiers.
			if (object.Equals(this.sigMessage.getCertificates(), null))
			{
				this.sigMessage.setCertificateSet(new br.com.prinodor.pkix.x509.CertificateSet());
			}
			this.sigMessage.getCertificates().addCertificate(container.getUserCertificate());
		}

		private string getEncoded(CryptoDevice container)
		{
			// The encoding settings come from the same device that supplied the key.
			sbyte[] encoded = this.sigMessage.getEncoded(container.getPKCS7ProviderConf());
			return Encoding.Default.GetString(Util.convertToByte(encoded));
		}

		private void addAtributes(br.com.prinodor.pkcs.pkcs7.SignerInformation sigInfo)
		{
			if (!object.Equals(this.attrList, null))
			{
				br.com.prinodor.pkix.x509.AttributeList attributeList = sigInfo.getAuthenticatedAttributes();
				// A fresh list is used when the signer has no authenticated attributes yet.
				if (object.Equals(attributeList, null))
				{
					attributeList = new br.com.prinodor.pkix.x509.AttributeList();
				}
				checked
				{
					// With count() of 0, last is -1 and the loop does not run. For type "role" and
					// value "x", the loop adds an unstructured-name attribute with text "role=x".
					int last = this.attrList.count() - 1;
					for (int i = 0; i <= last; i++)
					{
						SignerAttribute signerAttribute = this.attrList.nextElement();
						string attributeText = signerAttribute.getAttrType() + "=" + signerAttribute.getAttrValue();
						br.com.prinodor.pkcs.pkcs9.UnstructuredNameAttribute x509Attribute = new br.com.prinodor.pkcs.pkcs9.UnstructuredNameAttribute(attributeText);
						attributeList.addAttribute(x509Attribute);
					}
					sigInfo.setAuthenticatedAttributes(attributeList);
				}
			}
		}
	}
}
