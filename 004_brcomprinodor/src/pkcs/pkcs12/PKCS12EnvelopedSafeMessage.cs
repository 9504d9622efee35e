/*
 * Carries PKCS#12 safe contents inside a PKCS#7 enveloped message. The ASN1Any constructor decodes
 * the envelope and leaves safeContents null. The messageDecrypted override fills it by parsing the
 * content of a raw sub-message. The other constructor only stores the contents it is given.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs12
{
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/AuthenticatedContent;")]
	public class PKCS12EnvelopedSafeMessage : br.com.prinodor.pkcs.pkcs7.PKCS7EnvelopedMessage, AuthenticatedContent
	{
		private PKCS12SafeContents safeContents;
		/// <summary>
		/// Both kinds of decode failure become PKCS12Exception, keeping the cause.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(0)]
		public PKCS12EnvelopedSafeMessage(br.com.prinodor.asn1.ASN1Any content)
		{
			try
			{
				decode(content);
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
		public PKCS12EnvelopedSafeMessage(PKCS12SafeContents safeContents)
		{
			this.safeContents = safeContents;
		}
		/// <summary>
		/// The safe contents label is printed even when safeContents is null, and is then followed
		/// directly by the envelope.
		/// </summary>
		public override void toString(java.lang.StringBuffer sb, String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[PKCS12EnvelopedSafeMessage\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tsafe contents:").ToString());
			if (safeContents != null)
				safeContents.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tpkcs7 enveloped message:").ToString());
			base.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		virtual public PKCS12SafeContents getSafeContents()
		{
			return safeContents;
		}
		/// <summary>
		/// Any sub-message other than a PKCS7RawMessage raises PKCS12Exception. Otherwise its
		/// content bytes are parsed and replace safeContents.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		[JavaFlags(4)]
		public override void messageDecrypted()
		{
			br.com.prinodor.pkcs.pkcs7.PKCS7Message container = getSubMessage();
			if (!(container is br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage))
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Unsupported message type: should be PKCS7RawMessage");
			sbyte[] encoded = ((br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage)container).getContent();
			safeContents = new br.com.prinodor.pkcs.pkcs12.PKCS12SafeContents(encoded);
		}
	}
}
