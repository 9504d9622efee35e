/*
 * Checks a certificate's X509 key usage extension against a list of usage codes, either requiring
 * every listed usage or accepting any one of them. The codes are the constants 0 to 8 declared
 * here. verify walks the list, asks the extension about each code, and throws KeyUsageException
 * with a message from SDKResourceBundle when the rule fails. A certificate without the key usage
 * extension passes with no check at all.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.sdk.certificate.exceptions;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;
using br.com.prinodor.sdk.bundle;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// Verifies X509 Key Usage extension.
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
	public class  KeyUsageVerifier : ICertificateVerifier
	{
		/// <summary>
		/// When true, the first listed usage missing from the extension throws at once. When false,
		/// missing usages are skipped, and only the final check requires that at least one listed
		/// usage is present.
		/// </summary>
		private bool verifyAll;
		/* Key usages */
		public const int DIGITAL_SIGNATURE = 0;
		public const int NON_REPUDIATION = 1;
		public const int KEY_ENCIPHERMENT = 2;
		public const int DATA_ENCIPHERMENT = 3;
		public const int KEY_AGREEMENT = 4;
		public const int KEY_CERT_SIGN = 5;
		public const int CRL_SIGN = 6;
		public const int ENCIPHER_ONLY = 7;
		public const int DECIPHER_ONLY = 8;
		
		/// <summary>
		/// Usage codes to test, taken from the constants above. Values outside 0 to 8 match no
		/// branch in verify and are skipped. The array reference is stored as given, so later
		/// changes by the caller are seen by verify.
		/// </summary>
		public int[] keyUsageList;
		
		/// <summary>
		/// Construtor for the key usage verifier.
		/// </summary>
		/// <param name="keyUsageList">list of key usages to be verified</param>
		public  KeyUsageVerifier(int[] keyUsageList):this(keyUsageList, true)
		{
		}
		
		/// <summary>
		/// Construtor for the key usage verifier.
		/// </summary>
		/// <param name="keyUsageList">list of key usages to be verified</param>
		/// <param name="verifyAll"><code>true</code> if a key usage must be present on the certificate to all elements
		/// of <code>keyUsageList</code>, <code>false</code> if only one element is necessary</param>
		public  KeyUsageVerifier(int[] keyUsageList, bool verifyAll)
		{
			this.keyUsageList = keyUsageList;
			this.verifyAll = verifyAll;
		}
		
		/// <summary>
		/// <ul>
		/// <li>Verifies if the certificate has the necessary key usages verifications.</li>
		/// </ul>
		/// </summary>
		/// <param name="cert">X509 certificate</param>
		[JavaThrownExceptions("1;br/com/prinodor/sdk/certificate/exceptions/KeyUsageException;")]
		public  virtual  void  verify(X509CertificateImpl cert)
		{
			X509Extensions exts = cert.getExtensions();
			bool result = false;

			// Without the key usage extension the method returns normally, whatever the list
			// holds.
			if (exts.hasExtension(X509KeyUsageExtension.OID))
			{
				X509KeyUsageExtension keyUsageExt = (X509KeyUsageExtension) exts.getExtension(X509KeyUsageExtension.OID);
				// result becomes true as soon as any listed usage is present. Example: the list
				// {DIGITAL_SIGNATURE, KEY_ENCIPHERMENT} against a certificate with only key
				// encipherment. With verifyAll false, the first entry is skipped, the second sets
				// result, and verify passes. With verifyAll true, the first entry throws.
				for (int i = 0; i < keyUsageList.Length; i++)
				{
					if (keyUsageList[i] == DIGITAL_SIGNATURE)
					{
						if (!keyUsageExt.isDigitalSignature())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("NOT_CA_CONTRAINT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == NON_REPUDIATION)
					{
						if (!keyUsageExt.isNonRepudiation())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("NON_REPUDIATION_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == KEY_ENCIPHERMENT)
					{
						if (!keyUsageExt.isKeyEncipherment())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("KEY_ENCIPHERMENT_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == DATA_ENCIPHERMENT)
					{
						if (!keyUsageExt.isDataEncipherment())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("DATA_ENCIPHERMENT_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == KEY_AGREEMENT)
					{
						if (!keyUsageExt.isKeyAgreement())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("KEY_AGREEMENT_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == KEY_CERT_SIGN)
					{
						if (!keyUsageExt.isKeyCertSign())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("KEY_CERT_SIGN_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == CRL_SIGN)
					{
						if (!keyUsageExt.isCrlSign())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("CRL_SIGN_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == ENCIPHER_ONLY)
					{
						if (!keyUsageExt.isEncipherOnly())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("ENCIPHER_ONLY_NOT_PRESENT"));
						}
						else
							result = true;
					}
					else if (keyUsageList[i] == DECIPHER_ONLY)
					{
						if (!keyUsageExt.isDecipherOnly())
						{
							if (verifyAll)
								throw new KeyUsageException(SDKResourceBundle.getInstance().getString("DECIPHER_ONLY_NOT_PRESENT"));
						}
						else
							result = true;
					}
				}
				
				// This check also fails when the list is empty or holds only unknown codes,
				// because result then stays false. The certificate is then refused with the
				// INVALID_KEY_USAGE message.
				if (!result)
					throw new KeyUsageException(SDKResourceBundle.getInstance().getString("INVALID_KEY_USAGE"));
			}
		}

		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
