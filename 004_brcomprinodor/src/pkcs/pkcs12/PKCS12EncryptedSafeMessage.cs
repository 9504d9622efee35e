/*
 * Carries PKCS#12 safe contents inside a password-encrypted PKCS#7 message. For reading, the
 * ASN1Any constructor decodes the encrypted message, and decrypt turns the password into a PBE
 * secret key and calls decryptMessage. The messageDecrypted override then rebuilds the safe
 * contents from the raw sub-message. For writing, the safe-contents constructor stores the
 * contents, and getASN1Content wraps their encoding as a raw sub-message before the base encodes
 * it. After decoding, safeContents stays null until messageDecrypted runs.
 */
using System;
using com.ms.vjsharp.cor;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs12
{
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/AuthenticatedContent;")]
	public class PKCS12EncryptedSafeMessage : br.com.prinodor.pkcs.pkcs7.PKCS7EncryptedMessage, AuthenticatedContent
	{
		private static readonly Category cat = Category.getInstance(typeof(PKCS12EncryptedSafeMessage));
		private PKCS12SafeContents safeContents;
		/// <summary>
		/// Both kinds of decode failure map to the same PKCS12Exception. The input is logged at
		/// info level before decoding.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(0)]
		public PKCS12EncryptedSafeMessage(br.com.prinodor.asn1.ASN1Any content)
		{
			try
			{
				cat.info(new java.lang.StringBuffer().append("calling decode on ").append(content).ToString());
				decode(content);
				cat.info("decode returned");
			}
			catch (br.com.prinodor.pkcs.pkcs7.PKCS7MessageException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding content", e);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding content", e);
			}
		}
		public PKCS12EncryptedSafeMessage(PKCS12SafeContents safeContents)
		{
			this.safeContents = safeContents;
		}
		/// <summary>
		/// Each char is narrowed to sbyte, keeping only its low 8 bits; for example 'a' (97) stays
		/// 97. The resulting bytes go to the byte overload.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public virtual void decrypt(char[] password)
		{
			sbyte[] encoded = new sbyte[password.Length];
			for (int i = 0; i < encoded.Length; i++)
				encoded[i] = (sbyte)password[i];
			decrypt(encoded);
		}
		/// <summary>
		/// The password bytes become the key material of a SecretKeySpec with the algorithm name
		/// PBE.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public virtual void decrypt(sbyte[] password)
		{
			try
			{
				decryptMessage((javax.crypto.SecretKey)new javax.crypto.spec.SecretKeySpec(password, "PBE"));
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decrypting message", e);
			}
		}
		/// <summary>
		/// When no safe contents are set, no sub-message is set here and the base is called
		/// directly.
		/// </summary>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		[JavaFlags(4)]
		public override br.com.prinodor.asn1.ASN1Object getASN1Content(br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration providerConf)
		{
			cat.info("getASN1Content() started");
			if (safeContents != null)
			{
				try
				{
					setSubMessage((br.com.prinodor.pkcs.pkcs7.PKCS7Message)new br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage(safeContents.getSafeContents().getBytes(), true));
				}
				catch (br.com.prinodor.asn1.EncodingException e)
				{
					throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error encoding safe contents", e);
				}
			}
			cat.info("getASN1Content() returning");
			return base.getASN1Content(providerConf);
		}
		/// <summary>
		/// Prints a note in place of the contents while safeContents is still null.
		/// </summary>
		public override void toString(java.lang.StringBuffer sb, String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[PKCS12EncryptedSafeMessage\n").ToString());
			if (safeContents != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tsafe contents:").ToString());
				safeContents.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("safe contents not decrypted yet.").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tpkcs7 enveloped message:").ToString());
			base.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		virtual public PKCS12SafeContents getSafeContents()
		{
			return safeContents;
		}
		/// <summary>
		/// Accepts only a PKCS7RawMessage sub-message and parses its content bytes as
		/// PKCS12SafeContents. Any other sub-message raises PKCS12Exception.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		[JavaFlags(4)]
		public override void messageDecrypted()
		{
			cat.info("messageDecrypted");
			br.com.prinodor.pkcs.pkcs7.PKCS7Message container = getSubMessage();
			if (!(container is br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage))
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Unsupported message type: should be PKCS7RawMessage");
			safeContents = new br.com.prinodor.pkcs.pkcs12.PKCS12SafeContents(((br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage)container).getContent());
		}
	}
}
