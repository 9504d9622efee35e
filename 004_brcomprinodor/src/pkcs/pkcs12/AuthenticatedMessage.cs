/*
 * A PKCS#12 message whose auth safe can be read or replaced and encoded into a PFX structure, with
 * PKCS12Exception as the declared failure.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface AuthenticatedMessage
	{
		void  toString(java.lang.StringBuffer sb, System.String tab);
		
		PKCS12AuthSafe getAuthSafe();
		
		void  setAuthSafe(PKCS12AuthSafe authSafe);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		br.com.prinodor.pkcs.pkcs12.asn1.PFX encodePFX();
	}
}
