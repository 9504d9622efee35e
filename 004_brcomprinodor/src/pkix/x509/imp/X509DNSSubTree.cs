/*
 * Name-constraint subtree that matches DNS names by domain suffix. setDomain makes the stored
 * domain start with a dot, and check compares the tail of each type-2 alternative name against it
 * without regard to case. createGeneralName turns the stored domain back into an X509DNSName.
 */
using System;
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509DNSSubTree : X509SubTree
	{
		private string domain;
    
		public X509DNSSubTree(string domain) : base(1)
		{
			this.setDomain(domain);
		}

		public virtual string getDomain()
		{
			return domain;
		}
    
		public virtual void setDomain(string domain)
		{
			// Index 0 is read before any length check, so an empty domain throws here. Example:
			// "example.com" is stored as ".example.com".
			if (domain[0] != '.') 
			{
				domain = new java.lang.StringBuffer().append(".").append(domain).ToString();
			}
			this.domain = domain;
		}
    
		public override bool check(java.security.Principal name, X509GeneralNameList altName)
		{
			X509DNSSubTree _this = this;
			// Only type-2 entries of the alternative names are tested, and the principal argument
			// is not examined. A null list, or a list with no such entries, passes.
			if (altName != null) 
			{
				X509GeneralName[] ngs = altName.get(new X509GeneralNameListQuery.TYPE(2));
				for (int i = 0; i < ngs.Length; i++) 
				{
					string toCheck = ((X509StringGeneralName)ngs[i]).getText();
					if (!_this.check(toCheck)) 
					{
						return false;
					}
				}
			}
			return true;
		}
    
		private bool check(string name)
		{
			return name.Length >= domain.Length && string.Equals(name.Substring(name.Length - domain.Length), domain, StringComparison.OrdinalIgnoreCase);
		}

		[JavaFlags(0x4)]
		public override X509GeneralName createGeneralName()
		{
			return new X509DNSName(domain);
		}

		[JavaFlags(0x4)]
		public override void toStringContent(java.lang.StringBuffer sb, string tab)
		{
			sb.append(new java.lang.StringBuffer().append("domain: ").append(domain).ToString());
		}

		[JavaFlags(0x4)]
		public override bool equals(X509SubTree subTree)
		{
			// The argument is cast to this class, so a subtree of another kind throws
			// InvalidCastException instead of returning false.
			return string.Equals(((X509DNSSubTree)subTree).domain, domain, StringComparison.OrdinalIgnoreCase);
		}
	}
}
