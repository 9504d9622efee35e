/*
 * Holds a domain constraint for URI general names and checks the URIs in a subject alternative
 * name list against it. check walks the general names of type 6, parses each as a URI and compares
 * its host with domain, ignoring case; one failing name rejects the whole list. The principal
 * argument is not consulted, and a null list passes.
 */
namespace br.com.prinodor.pkix.x509.imp
{
	
	using X509SubTree = br.com.prinodor.pkix.x509.X509SubTree;

	public class X509URISubTree:X509SubTree
	{
		private System.String domain;
		
		public X509URISubTree(System.String domain):base(3)
		{
			this.domain = domain;
		}
		
		public virtual System.String getDomain()
		{
			return domain;
		}
		
		
		public virtual void  setDomain(System.String domain)
		{
			this.domain = domain;
		}
		
		
		public override bool check(java.security.Principal name, X509GeneralNameList altName)
		{
			if (altName != null)
				foreach (X509GeneralName gn in altName.get(new X509GeneralNameListQuery.TYPE(6)))
				{
					System.String n = ((X509StringGeneralName) gn).getText();
					if (!check(n))
						return false;
				}
			return true;
		}
		
		private bool check(System.String name)
		{
			java.net.URI uri;
			try
			{
				// A string that does not parse as a URI fails the constraint.
				uri = new java.net.URI(name);
			}
			catch (java.net.URISyntaxException)
			{
				return false;
			}

			System.String host = uri.getHost();
			// A URI without a host cannot satisfy the constraint.
			if (host == null)
				return false;
			if (domain[0] == '.')
			{
				return (host.Length > domain.Length) && System.String.Equals(host.Substring(host.Length - domain.Length), domain, System.StringComparison.OrdinalIgnoreCase);
			}
			else
			{
				return System.String.Equals(host, domain, System.StringComparison.OrdinalIgnoreCase);
			}
		}
		
		public override br.com.prinodor.pkix.x509.imp.X509GeneralName createGeneralName()
		{
			return new br.com.prinodor.pkix.x509.imp.X509URIName(domain);
		}

		public override void  toStringContent(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new System.Text.StringBuilder().Append("domain: ").Append(domain).ToString());
		}
		
		/// <summary> Checks if a given X509SubTree is equal to this X509SubTree, comparing the domain
		/// without regard to case.
		/// </summary>
		public override bool equals(br.com.prinodor.pkix.x509.X509SubTree subTree)
		{
			return System.String.Equals(((X509URISubTree) subTree).domain, domain, System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
