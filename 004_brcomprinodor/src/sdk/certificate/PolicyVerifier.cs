using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.sdk.certificate.exceptions;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;
using br.com.prinodor.pkix.x509.imp;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// Verifies if some of certificate policies (X509 Certificate Policy extension) have acceptance.
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
	public class  PolicyVerifier : ICertificateVerifier
	{
		/// <summary>
		/// An absolute policy must equal the certificate's policy OID. A relative one only needs to
		/// be a prefix of it that ends at an arc boundary.
		/// </summary>
		[JavaFlags(34)]
		[InnerAttribute]
		private class  Policy
		{
			private string OID;
			private bool absolute;
			private PolicyVerifier outer;
			
			public Policy(PolicyVerifier outer, string OID, bool isAbsolute)
			{
				this.outer = outer;
				ObjectImpl.getClass(outer);
				this.OID = OID;
				absolute = isAbsolute;
			}
			
			public virtual string getOID()
			{
				return OID;
			}
			public virtual bool isAbsolute()
			{
				return absolute;
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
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
		
		private Policy[] policies;
		
		/// <summary>
		/// oids and each entry must be non-null. A trailing "*" drops the last two characters. For
		/// example, "2.16.76.1.2.*" becomes the relative prefix "2.16.76.1.2".
		/// </summary>
		public PolicyVerifier(System.String[] oids)
		{
			policies = new Policy[oids.Length];
			for (int i = 0; i < oids.Length; i++)
				if (StringImpl.equals(StringImpl.substring(oids[i], StringImpl.length(oids[i]) - 1), "*"))
					policies[i] = new Policy(this, StringImpl.substring(oids[i], 0, StringImpl.length(oids[i]) - 2), false);
				else
					policies[i] = new Policy(this, oids[i], true);
		}
		
		/// <summary>
		/// <ul>
		/// <li>Verifies if some of certificate policies has acceptance for the verifier.</li>
		/// </ul>
		/// </summary>
		/// <param name="cert">Certificate to be verified</param>
		[JavaThrownExceptions("1;br/com/prinodor/sdk/certificate/exceptions/PolicyException;")]
		public  virtual  void  verify(X509CertificateImpl cert)
		{
			// Passes on the first accepted certificate policy. The method throws when the
			// extension is absent, when no policy matches, or when oids was empty.
			X509Extensions exts = cert.getExtensions();
			if (exts.hasExtension(X509CertificatePoliciesExtension.OID))
			{
				X509CertificatePoliciesExtension ext = (X509CertificatePoliciesExtension) exts.getExtension(X509CertificatePoliciesExtension.OID);
				X509PolicyInformation[] polInfo = ext.getPolicies();
				foreach (X509PolicyInformation info in polInfo)
				{
					if (checkPolicy(info.getOid()))
						return ;
				}
			}
			throw new PolicyException();
		}
		
		private bool checkPolicy(System.String oid)
		{
			for (int i = 0; i < policies.Length; i++)
			{
				System.String policyOid = policies[i].getOID();
				if (policies[i].isAbsolute())
				{
					/* We have to check absolute */
					if (StringImpl.equals(oid, policyOid))
						return true;
				}
				else
				{
					/* We have to check relative */
					if (StringImpl.equals(oid, policyOid) || StringImpl.startsWith(oid, policyOid + "."))
						return true;
				}
			}
			return false;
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
