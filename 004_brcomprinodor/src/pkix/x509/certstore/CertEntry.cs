/*
 * Wraps one certificate for the certificate store together with a trust flag, custom properties
 * and a CertEntryState. The constructor derives every lookup key at once: issuer and serial
 * number, issuer name, subject name, and, when the extensions carry them, the authority and
 * subject key identifiers paired with the matching name. isSelfSigned combines the name test of
 * isSelfIssued with a SignatureFilter check and caches the answer on the state, so later calls
 * reuse it.
 */
using System;
using br.com.prinodor.pkix.x509.extns;
namespace br.com.prinodor.pkix.x509.certstore{
	
	/// <summary>
	/// One certificate held by the store, with its trust flag, its custom properties and the keys
	/// it is indexed under. The keys are computed once, because the certificate never changes.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class CertEntry
	{
		
		private readonly br.com.prinodor.pkix.x509.X509CertificateImpl cert;
		
		private readonly bool trusted;
		
		private readonly br.com.prinodor.pkix.x509.certstore.CustomProperties customProperties;
		
		/// <summary>
		/// Created here for each entry and mutable; isSelfSigned stores its result on it.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.CertEntryState state;
		
		private readonly br.com.prinodor.pkix.x509.certstore.IssuerSerialKey issuerSerialKey;
		
		private readonly br.com.prinodor.pkix.x509.certstore.PrincipalKey issuerKey;
		
		private readonly br.com.prinodor.pkix.x509.certstore.PrincipalKey subjectKey;
		
		/// <summary>
		/// Issuer name with the authority key identifier; null when the certificate has none.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey issuerAndKeyIdKey;
		
		/// <summary>
		/// Subject name with the subject key identifier; null when the certificate has none.
		/// </summary>
		private readonly br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey subjectAndKeyIdKey;
		
		public CertEntry(br.com.prinodor.pkix.x509.X509CertificateImpl cert):this(cert, false)
		{
		}
		
		/// <summary>
		/// Entries built without these arguments are untrusted and get a new CustomProperties.
		/// </summary>
		public CertEntry(br.com.prinodor.pkix.x509.X509CertificateImpl cert, bool trusted):this(cert, trusted, new br.com.prinodor.pkix.x509.certstore.CustomProperties())
		{
		}
		
		public CertEntry(br.com.prinodor.pkix.x509.X509CertificateImpl cert, bool trusted, br.com.prinodor.pkix.x509.certstore.CustomProperties customProperties)
		{
			this.cert = cert;
			this.trusted = trusted;
			// Stored by reference, so the caller and the entry share the same CustomProperties
			// object.
			this.customProperties = customProperties;
			this.state = new br.com.prinodor.pkix.x509.certstore.CertEntryState();
			issuerSerialKey = new br.com.prinodor.pkix.x509.certstore.IssuerSerialKey(cert.getIssuerDN(), cert.getSerialNumber());
			issuerKey = new br.com.prinodor.pkix.x509.certstore.PrincipalKey(cert.getIssuerDN());
			subjectKey = new br.com.prinodor.pkix.x509.certstore.PrincipalKey(cert.getSubjectDN());
			br.com.prinodor.pkix.x509.X509Extensions extensions = cert.getExtensions();
			// With no extensions, both key-identifier keys stay null.
			if (extensions != null)
			{
				X509AuthorityKeyIdentifierExtension authKeyId = (X509AuthorityKeyIdentifierExtension) extensions.getExtension(X509AuthorityKeyIdentifierExtension.OID);
				// A key-identifier key is made only when the extension exists and carries a key
				// id; an extension without a key id leaves the key null.
				if (authKeyId != null && authKeyId.getKeyId() != null)
					issuerAndKeyIdKey = new br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey(cert.getIssuerDN(), authKeyId.getKeyId());
				X509SubjectKeyIdentifierExtension subjKeyId = (X509SubjectKeyIdentifierExtension) extensions.getExtension(X509SubjectKeyIdentifierExtension.OID);
				if (subjKeyId != null && subjKeyId.getKeyId() != null)
					subjectAndKeyIdKey = new br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey(cert.getSubjectDN(), subjKeyId.getKeyId());
			}
		}
		
		public virtual br.com.prinodor.pkix.x509.X509CertificateImpl getCert()
		{
			return cert;
		}
		
		public virtual bool isTrusted()
		{
			return trusted;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CustomProperties getCustomProperties()
		{
			return customProperties;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertEntryState getState()
		{
			return state;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.IssuerSerialKey getIssuerSerialKey()
		{
			return issuerSerialKey;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.PrincipalKey getIssuerKey()
		{
			return issuerKey;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.PrincipalKey getSubjectKey()
		{
			return subjectKey;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey getIssuerAndKeyIdKey()
		{
			return issuerAndKeyIdKey;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.PrincipalAndKeyIdKey getSubjectAndKeyIdKey()
		{
			return subjectAndKeyIdKey;
		}
		
		/// <summary>
		/// Issuer and subject name are the same; the signature is not looked at.
		/// </summary>
		public virtual bool isSelfIssued()
		{
			// Compares the two PrincipalKey objects built in the constructor.
			return issuerKey.Equals(subjectKey);
		}
		
		/// <summary>
		/// Self issued and verifiable with its own public key. The answer is kept on the state.
		/// </summary>
		public virtual bool isSelfSigned()
		{
			// A null Boolean means the answer has not been computed yet; after the first call it
			// holds true or false.
			java.lang.Boolean selfSigned = state.isSelfSigned();
			if (selfSigned == null)
			{
				// isSelfIssued runs first, so the signature is verified only when the names match;
				// a false result is cached as well.
				state.setSelfSigned(isSelfIssued() && br.com.prinodor.pkix.x509.certstore.SignatureFilter.verify(this, this));
				selfSigned = state.isSelfSigned();
			}
			return selfSigned.booleanValue();
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			// With an empty tab the lines are "[CertEntry", a tab and "trusted:" with the flag, a
			// tab and "key:" with the issuer-serial key, then the custom properties written one
			// tab in, and a closing "]".
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CertEntry").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\ttrusted:").append(trusted).ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tkey:").append(issuerSerialKey).ToString());
			customProperties.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
