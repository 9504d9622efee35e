/*
 * Carries a PKCS12SafeContents and yields it as a PKCS #7 raw-data content info built from the
 * contents' encoding, with no signing or encryption step. The content info is made anew on each
 * getContentInfo call, so it follows the current state of the held contents.
 */
using System;
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using JavaInterfacesAttribute = com.ms.vjsharp.cor.JavaInterfacesAttribute;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs12;

namespace br.com.prinodor.pkcs.pkcs12
{
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/AuthenticatedContent;")]
	public class PKCS12UnsafeMessage:AuthenticatedContent
	{
		private PKCS12SafeContents safeContents;
		
		public PKCS12UnsafeMessage(PKCS12SafeContents safeContents)
		{
			this.safeContents = safeContents;
		}
		
		[JavaFlags(0)]
		public virtual void  reset()
		{
		}
		
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public virtual br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo getContentInfo()
		{
	        return (new PKCS7RawMessage(safeContents.getEncoded())).getContentInfo();
	    }
		
		public virtual PKCS12SafeContents getSafeContents()
		{
			return safeContents;
		}

	    public virtual void toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[PKCS12UnsafeMessage\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tsafe content:").ToString());
			// The nested contents are indented two tabs deeper than the header and closing
			// bracket.
			safeContents.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
	}
}
