namespace br.com.prinodor.pkix.x509
{
	/// <summary>
	/// The certificates carried by a message, in the order they were added; a certificate
	/// already held is not added twice.
	/// </summary>
	public class CertificateSet
	{
		private readonly java.util.List certificates = new java.util.ArrayList();

		public virtual void addCertificate(java.security.cert.X509Certificate certificate)
		{
			if (!certificates.contains(certificate))
				certificates.add(certificate);
		}

		public virtual bool removeCertificate(java.security.cert.X509Certificate certificate)
		{
			return certificates.remove(certificate);
		}

		public virtual java.security.cert.X509Certificate[] getCertificates()
		{
			java.security.cert.X509Certificate[] ret = new java.security.cert.X509Certificate[certificates.size()];
			certificates.toArray(ret);
			return ret;
		}

		/// <summary>
		/// The certificate with this issuer and serial number, or null when none is held.
		/// </summary>
		public virtual java.security.cert.X509Certificate getCertificate(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber)
		{
			java.util.Iterator it = certificates.iterator();
			while (it.hasNext())
			{
				java.security.cert.X509Certificate cert = (java.security.cert.X509Certificate) it.next();
				if (cert.getIssuerDN().Equals(issuer) && cert.getSerialNumber().Equals(serialNumber))
					return cert;
			}
			return null;
		}

		public virtual int size()
		{
			return certificates.size();
		}

		public virtual java.util.Iterator iterator()
		{
			return certificates.iterator();
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			java.util.Iterator it = certificates.iterator();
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
