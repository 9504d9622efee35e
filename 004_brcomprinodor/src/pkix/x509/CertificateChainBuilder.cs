/*
 * Collects X.509 certificates by subject DN and finds the chains they form. As certificates are
 * added, it tracks which subjects have not yet appeared as the issuer of any other added
 * certificate; those subjects are the chain ends. getCertificateChain starts at such a subject and
 * climbs through issuer DNs to the certificates that are stored. The text output lists one chain
 * per chain-end subject. The constructor runs a license check before the object can be used.
 */
using br.com.prinodor.j128;
using java.lang;
using java.security;
using java.security.cert;
using java.util;


namespace br.com.prinodor.pkix.x509
{


	public class CertificateChainBuilder
	{

		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(CertificateChainBuilder));

		/// <summary>
		/// Holds one certificate per subject DN; adding another certificate with the same subject
		/// replaces the earlier one.
		/// </summary>
		private Map certsBySubject;

		/// <summary>
		/// Subjects that no added certificate names as issuer so far; each one starts a chain.
		/// </summary>
		private Set clientSubjects;

		/// <summary>
		/// Every issuer DN seen so far, so add can tell whether a new subject already issued
		/// something.
		/// </summary>
		private Set issuers;

				public CertificateChainBuilder() 
		{
			this.certsBySubject = new HashMap();
			this.clientSubjects = new HashSet();
			this.issuers = new HashSet();
			License.checkJ128X509License();

				return;

		}

		

		/// <summary>
		/// The result does not depend on the order of adds: adding leaf L (issuer R) and then root
		/// R (issuer R) leaves clientSubjects {L}, and adding R first and then L also ends at {L}.
		/// </summary>
		public virtual void add(X509Certificate cert) 
		{
			if (cat.isDebugEnabled()) 
			{
				cat.debug(new StringBuffer("adding certificate subject:").append(cert.getSubjectDN()).append(" issuer:").append(cert.getIssuerDN()).ToString());
			}

			Principal subject = cert.getSubjectDN();
			Principal issuer = cert.getIssuerDN();
			this.certsBySubject.put(subject, cert);
			// The issuer now has a certificate below it, so it is no longer a chain end.
			this.clientSubjects.remove(issuer);
			if (!this.issuers.contains(subject)) 
			{
				this.clientSubjects.add(subject);
				if (cat.isDebugEnabled()) 
				{
					cat.debug("no certificate yet with the issuer equals to this certificate subject.");
				}
			}

			// Recorded after the check, so a self-signed certificate added alone still counts as a
			// chain end.
			this.issuers.add(issuer);
			return;

		}

		

		/// <summary>
		/// The order of the array follows the HashSet's iteration order, which is not fixed.
		/// </summary>
		public virtual Principal[] getClientSubjects() 
		{
			int size = this.clientSubjects.size();
			Principal[] p = new Principal[size];
			this.clientSubjects.toArray(p);
			return (Principal[])p;

		}

		

		/// <summary>
		/// Walks from subject to issuer until no certificate is found or a subject repeats. For
		/// L→I→R with R self-signed, the result is [L, I, R], and R appears once. An unknown
		/// subject returns an empty array.
		/// </summary>
		public virtual X509Certificate[] getCertificateChain(Principal subject) 
		{
			ArrayList l = new ArrayList();
			HashSet visitedSubjects = new HashSet();

			for (;;) 
			{
				if (visitedSubjects.contains(subject)) 
				{
					if (cat.isDebugEnabled()) 
					{
						cat.debug("circular reference found.end of chain");
					}

					break;
				}

				if (cat.isDebugEnabled()) 
				{
					cat.debug(new StringBuffer("looking for subject :").append(subject).ToString());
				}

				// Marked before the lookup, so each subject is tried at most once.
				visitedSubjects.add(subject);
				X509Certificate cert = (X509Certificate)this.certsBySubject.get(subject);
				if (cert == null) 
				{
					if (cat.isDebugEnabled()) 
					{
						cat.debug("cert not found. end of chain");
					}

					break;
				}

				if (cat.isDebugEnabled()) 
				{
					cat.debug("cert found. adding to chain");
				}

				
				l.add(cert);
				subject = cert.getIssuerDN();
			}

			int size = l.size();
			X509Certificate[] chain = new X509Certificate[size];
			l.toArray(chain);
			return (X509Certificate[])chain;
		}

		

		public virtual void toString(StringBuffer sb, string tab) 
		{
			sb.append(new StringBuffer().append("\n").append(tab).append("[CertificateChainBuilder\n").ToString());
			// The chain count is the number of chain-end subjects, not the number of certificates.
			sb.append(new StringBuffer().append(new StringBuffer().append(tab).append("\tnum. chains:").ToString()).append(this.clientSubjects.size()).append("\n").ToString());
			sb.append(new StringBuffer().append(new StringBuffer().append(tab).append("\ttotal certs:").ToString()).append(this.certsBySubject.size()).append("\n").ToString());
			
			Iterator it = this.clientSubjects.iterator();
			if (it.hasNext()) 
			{
				sb.append(new StringBuffer().append(tab).append("\tchains:\n").ToString());
			}

			// Chain numbers follow the HashSet's iteration order, so the numbering can differ
			// between runs.
			for (int chainNum = 0; it.hasNext(); ++chainNum) 
			{
				sb.append(new StringBuffer().append(new StringBuffer().append(tab).append("\t\tchain ").ToString()).append(chainNum).append(":\n").ToString());
				Principal subject = (Principal)it.next();
				X509Certificate[] chain = this.getCertificateChain(subject);
				
				for (int i = 0; i < chain.Length; ++i) 
				{
					sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\t\t\t[subject:").ToString()).append(chain[i].getSubjectDN()).ToString()).append(" issuer:").ToString()).append(chain[i].getIssuerDN()).ToString()).append(" serial #:").ToString()).append(chain[i].getSerialNumber()).ToString()).append("]\n").ToString());
				}
			}

			sb.append(new StringBuffer().append(tab).append("]").ToString());
			return;

		}

		

		public override string ToString() 
		{
			StringBuffer s = new StringBuffer();
			this.toString(s, "");
			return s.ToString();

		}
		
	}

	
}
