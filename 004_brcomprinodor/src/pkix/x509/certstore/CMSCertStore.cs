using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	/// <summary>
	/// The certificate store of the CMS layer; the policy and name validators log under its name.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class CMSCertStore:br.com.prinodor.pkix.x509.certstore.CertStore
	{
	}
}
