/*
 * One authenticated piece of a PKCS#12 structure. It exposes its safe contents and can produce a
 * PKCS#7 ContentInfo, which is declared to throw GeneralSecurityException, and it can append an
 * indented dump to a buffer.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface AuthenticatedContent
	{
		PKCS12SafeContents getSafeContents();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		br.com.prinodor.pkcs.pkcs7.asn1.ContentInfo getContentInfo();
		
		void  toString(java.lang.StringBuffer sb, System.String tab);
	}
}
