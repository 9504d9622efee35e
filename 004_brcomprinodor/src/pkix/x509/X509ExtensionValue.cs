/*
 * An X.509 extension value that reports its OID, its criticality and its string form.
 */
namespace br.com.prinodor.pkix.x509
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface X509ExtensionValue
	{
		System.String getOid();
		
		System.String ToString();
		
		bool isCritical();
	}
}
