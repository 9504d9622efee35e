/*
 * Restricts the email addresses found in a certificate's names to one domain pattern. The public
 * check collects every type-1 entry of the alternative-name list and every email-address attribute
 * of the principal, and runs each through the private string matcher. One mismatch, or a principal
 * that X509Principal cannot parse, rejects the whole check. The stored domain can take three
 * forms: a full mailbox containing '@', a suffix with a leading dot, or an exact host. The domain
 * can also be turned back into a general name and compared with another subtree, ignoring case.
 */
namespace br.com.prinodor.pkix.x509.imp {
	using System;
	
	public class X509RFC822SubTree:X509SubTree {
		private System.String domain;
		
		public X509RFC822SubTree(System.String domain)
			: base(0) {
			this.domain = domain;
		}
		
		public virtual System.String getDomain() {
			return domain;
		}
		
		public virtual void  setDomain(System.String domain) {
			this.domain = domain;
		}
		
		public override bool check(java.security.Principal name, X509GeneralNameList altName) {
			X509RFC822SubTree newSubtree = this;
			System.String checkName;
			if (altName != null) {
				foreach (X509GeneralName rfc822Name in altName.get(new X509GeneralNameListQuery.TYPE(1))) {
					checkName = ((X509StringGeneralName) rfc822Name).getText();
					if (!newSubtree.check(checkName))
						return false;
				}
			}
			if (name != null) {
				X509Principal x509name;
				try {
					x509name = new X509Principal(name);
				}
				catch (X509Exception) {
					return false;
				}
				System.String[] rfc822Names = x509name.getAll(X509Principal.EMAIL_ADDRESS);
				for (int i = 0; i < rfc822Names.Length; i++) {
					checkName = rfc822Names[i];
					if (!newSubtree.check(checkName))
						return false;
				}
			}
			return true;
		}
		
		private bool check(System.String name) {
			int atPos = name.IndexOf((System.Char) '@');
			if (atPos <= 0)
				return false;
			if (domain.IndexOf((System.Char) '@') >= 0) {
				return domain.Equals(name, StringComparison.OrdinalIgnoreCase);
			}
			else if (domain.ToCharArray()[0] == '.') {
				bool result;
				if (name.Length < domain.Length || !name.Substring(name.Length - domain.Length).Equals(domain, StringComparison.OrdinalIgnoreCase))
					result = false;
				else
					result = true;
				return result;
			}
			else {
				System.String after = name.Substring(atPos + 1);
				return after.Equals(domain, StringComparison.OrdinalIgnoreCase);
			}
		}
		
		public override X509GeneralName createGeneralName() {
			return new X509RFC822Name(domain);
		}
		
		public override void toStringContent(java.lang.StringBuffer sb, System.String tab) {
			sb.append("domain: ").append(domain);
		}
		
		public override bool equals(X509SubTree subTree) {
			// The argument is cast to this type, so it must be another RFC822 subtree.
			X509RFC822SubTree dnss = ((X509RFC822SubTree) subTree);
			return dnss.domain.Equals(domain, StringComparison.OrdinalIgnoreCase);
		}
	}
}
