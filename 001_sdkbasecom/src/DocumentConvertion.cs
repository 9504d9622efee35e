/*
 * Exposes a COM class that edits PKCS#7 signed messages passed as strings. Each public method
 * parses the string into a signed message, detaches content or certificates, or attaches them, and
 * re-encodes the result as a string. The constructor calls Util.checkProvider before any method
 * can run.
 */
using System;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.asn1;
using System.Runtime.InteropServices;


namespace sdk_base_com
{

	/// 
	/// This class offers functionalities for document convertion.
	///
	[GuidAttribute(DocumentConvertion.ClassId)] 
	[ClassInterface(ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass("8c2cfab0-5e75-4a75-a983-ddaeb4d210d0", "688a8538-d951-4f3a-a5a5-de2e79b0636f", "cb79d360-4a73-4300-b1a7-655766454646")]
	public class DocumentConvertion : DocumentConvertion._DocumentConvertion
	{
		/// <summary>
		/// These repeat the three GUIDs in the ComClass attribute; ClassId also feeds the Guid
		/// attribute above, and InterfaceId matches _DocumentConvertion.
		/// </summary>
		public const string ClassId = "8c2cfab0-5e75-4a75-a983-ddaeb4d210d0";
		public const string InterfaceId = "688a8538-d951-4f3a-a5a5-de2e79b0636f";
		public const string EventsId = "cb79d360-4a73-4300-b1a7-655766454646";

		public DocumentConvertion()
		{
            Util.checkProvider();
        }

		/// 
		/// Dettachs the information from generated document.
		/// Parameters:
		/// document - PKCS#7.
		/// detachContent - dettach the content.
		/// detachCertificate - dettach the user's certificate.
		/// Returns: PKCS#7 The new PKCS#7.
		///
		public string detachDocument(string document, bool detachContent, bool detachCertificate)
		{
			sbyte[] da = Util.convertToSByte(document);
            sbyte[] ma;
            // The input is parsed before the early return, so a malformed or unsigned message
            // throws even when nothing would change.
            PKCS7SignedMessage pKCS7SignedMessage = (PKCS7SignedMessage) PKCS7Message.getInstance(da);
            if ((!detachContent && !detachCertificate))
                return document;

            // The two flags are independent, so one call can detach both the content and the
            // certificates.
            if (detachContent)
                pKCS7SignedMessage.setDetachedSignature(true);

            if (detachCertificate)
                pKCS7SignedMessage.setCertificateSet(new CertificateSet());

			ma = pKCS7SignedMessage.getEncoded();
            // The output bytes become a string through Encoding.Default.
            return System.Text.Encoding.Default.GetString(Util.convertToByte(ma)); 
		}

		/// 
		/// Atach the content of a given document.
		/// Parameters:
		/// document - PKCS#7.
		/// content - Data to be atached.
		/// Returns: String with the new PKCS#7.
		///
		public string atachContent(string document, string content)
		{
			sbyte[] da = Util.convertToSByte(document);
            sbyte[] ma;
            PKCS7SignedMessage pKCS7SignedMessage = (PKCS7SignedMessage)PKCS7Message.getInstance(da);
            // A null content returns the input unchanged, but only after it has been parsed.
            if (content == null)
                return document;

			if (content != null)
			{
				sbyte[] data = Util.convertToSByte(content);
				ByteSource bs = new ByteArrayByteSource(data);
				pKCS7SignedMessage.setDetachedContent(bs);

                // The content is supplied first, then the detached flag is cleared, so the
                // encoding carries the content inside the message.
                pKCS7SignedMessage.setDetachedSignature(false);
            }

			ma = pKCS7SignedMessage.getEncoded();
			return System.Text.Encoding.Default.GetString(Util.convertToByte(ma));
		}

		/// 
		/// Atach the certificate of a given document.
		/// Parameters:
		/// document - PKCS#7
		/// certificate - Certificate that is intended to be atached.
		/// Returns: String with the new PKCS#7.
		///
		public string atachCertificate(string document, string certificate)
		{
			sbyte[] da = Util.convertToSByte(document);
			sbyte[] ma;
			PKCS7SignedMessage pKCS7SignedMessage = (PKCS7SignedMessage)PKCS7Message.getInstance(da);

			if (certificate == null)
				return document;

			// An empty set is created only when none exists, so addCertificate always has a target
			// and existing certificates are kept.
			if (pKCS7SignedMessage.getCertificates() == null)
				pKCS7SignedMessage.setCertificateSet(new CertificateSet());
			if (certificate != null)
				addCertificate(pKCS7SignedMessage.getCertificates(), certificate);

			ma = pKCS7SignedMessage.getEncoded();
			return System.Text.Encoding.Default.GetString(Util.convertToByte(ma));
		}

		private void addCertificate(CertificateSet certificateSet, string certificateStr)
		{
			// Code page 1252 maps each character of the certificate string to one byte before
			// X.509 parsing.
			X509CertificateImpl certificateX509 = new X509CertificateImpl(Util.convertToSByte(System.Text.Encoding.GetEncoding(1252).GetBytes(certificateStr)));
			certificateSet.addCertificate(certificateX509);
		}
        
        [GuidAttribute("688a8538-d951-4f3a-a5a5-de2e79b0636f"), ComVisible(true)] 
public interface _DocumentConvertion
		{
			/// <summary>
			/// The fixed DispIds give late-bound COM callers stable member numbers.
			/// </summary>
			[DispId(1)]string detachDocument(string document, bool detachContent, bool detachCertificate);
			[DispId(2)]string atachContent(string document, string content);
			[DispId(3)]string atachCertificate(string document, string certificate);
            
		} 
	} 
} 
