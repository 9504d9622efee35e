/*
 * Reports that a certificate carries a policy OID it may not use, keeping the certificate and the
 * OID for callers.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	public class PolicyNotAllowedException:ValidatorException
	{
		private readonly X509CertificateImpl cert;
		private readonly System.String policyOid;
		
		/// <summary>
		/// Builds a message such as "Policy (1.2.3) not allowed at certificate (issuer:CN=Root,
		/// serial number:5)" from the OID, the issuer DN and the serial number. A null cert fails
		/// here, before the fields are set.
		/// </summary>
		public PolicyNotAllowedException(X509CertificateImpl cert, System.String policyOid):base(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Policy (").Append(policyOid).ToString()).Append(") not allowed at certificate (issuer:").ToString()).Append(cert.getIssuerDN()).ToString()).Append(", serial number:").ToString()).Append(cert.getSerialNumber()).ToString()).Append(")").ToString())
		{
			this.cert = cert;
			this.policyOid = policyOid;
		}
		
		public virtual X509CertificateImpl getCert()
		{
			return cert;
		}
		
		public virtual System.String getPolicyOid()
		{
			return policyOid;
		}
	}
}
