namespace br.com.prinodor.pkix.x509
{
	/// <summary>
	/// The CRLs carried by a message, in the order they were added; a CRL already held is not
	/// added twice.
	/// </summary>
	public class CertificateRevocationSet
	{
		private readonly java.util.List crls = new java.util.ArrayList();

		public virtual void addCRL(java.security.cert.X509CRL crl)
		{
			if (!crls.contains(crl))
				crls.add(crl);
		}

		public virtual java.security.cert.X509CRL[] getCRLs()
		{
			java.security.cert.X509CRL[] ret = new java.security.cert.X509CRL[crls.size()];
			crls.toArray(ret);
			return ret;
		}

		public virtual int size()
		{
			return crls.size();
		}

		public virtual java.util.Iterator iterator()
		{
			return crls.iterator();
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			java.util.Iterator it = crls.iterator();
			while (it.hasNext())
				sb.append("\n" + tab + it.next());
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
