using System;
using org.apache.log4j;
using java.lang;
using java.util;
using java.security;
using java.security.cert;
using br.com.prinodor.asn1;

using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;

using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	/// <summary>
	/// Builds PKCS#11 certificate templates from X.509 certificates and rebuilds certificates from
	/// a template's VALUE attribute.
	/// </summary>
	public class CertificateTranslator
	{
		private static readonly Category cat = Category.getInstance(typeof(CertificateTranslator));
		
		/// <exception cref=""> java.security.cert.CertificateEncodingException </exception>
		public virtual void  buildTemplateAttributeMap(java.security.cert.X509Certificate cert1, TemplateAttributeMap map)
		{
			// Other X509Certificate implementations are converted so getEncoded and the extension
			// lookup below go through X509CertificateImpl.
			X509CertificateImpl cert;
			try
			{
				if (cert1 is X509CertificateImpl)
				{
					cert = (X509CertificateImpl) cert1;
				}
				else
				{
					cert = new X509CertificateImpl(cert1);
				}
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				throw new java.security.cert.CertificateEncodingException("Error converting certificate :" + e);
			}

			// VALUE, CLASS, CERTIFICATE_TYPE and TOKEN are always added; a failure while encoding
			// them propagates to the caller.
			sbyte[] val = cert.getEncoded();
			map.addAttribute(AttributeType.VALUE, val);
			map.addAttribute(AttributeType.CLASS, new Long((long)PKCS11Constants.CKO_CERTIFICATE));
			map.addAttribute(AttributeType.CERTIFICATE_TYPE, new Long((long)PKCS11Constants.CKC_X_509));
			map.addAttribute(AttributeType.TOKEN, java.lang.Boolean.TRUE);
			try
			{
				// A subject that cannot be encoded is only logged, so the template is still built
				// without SUBJECT.
				Principal originalPrinc = cert.getSubjectDN();
				if (originalPrinc != null)
				{
					X509Principal principal;
					if (originalPrinc is X509Principal)
					{
						principal = (X509Principal) originalPrinc;
					}
					else
					{
						principal = new X509Principal(originalPrinc);
					}
					map.addAttribute(AttributeType.SUBJECT, principal.getEncoded());
				}
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				cat.warn(e);
			}
			
			try
			{
				// Same rule as the subject: an unencodable issuer leaves ISSUER out and only logs
				// a warning.
				Principal originalPrinc = cert.getIssuerDN();
				if (originalPrinc != null)
				{
					X509Principal principal;
					if (originalPrinc is X509Principal)
					{
						principal = (X509Principal) originalPrinc;
					}
					else
					{
						principal = new X509Principal(originalPrinc);
					}
					map.addAttribute(AttributeType.ISSUER, principal.getEncoded());
				}
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				cat.warn(e);
			}
			
			try
			{
				// The serial number is stored as its ASN.1 INTEGER encoding; if encoding fails,
				// SERIAL_NUMBER is silently omitted.
				ASN1Integer serialNumber = new ASN1Integer(cert.getSerialNumber());
				map.addAttribute(AttributeType.SERIAL_NUMBER, (serialNumber.getBytes()));
			}
			catch (EncodingException e)
			{
				// do not add the attribute.
			}
			
			//First, we check if the certificate got a valid extension with the subject
			//key identifier.
			X509SubjectKeyIdentifierExtension keyIdentifierExt = (X509SubjectKeyIdentifierExtension) cert.getExtensions().getExtension(X509SubjectKeyIdentifierExtension.OID);

			//Then, we try to build the subject key identifier from the certificate public key.
			//According to PKCS#11 specification v2.20, section 2.3.2, the CKA_ID attribute is
			//used to map private keys, public keys and certificate. The easiest way to 
			//performing such mapping is to build the subject key identifier from the certificate
			//public key, as much as the subject key identifier extension is not always present.
			if (keyIdentifierExt == null)
			{
				// Unlike subject and issuer, failing to derive the key id aborts the whole build,
				// since ID is always added.
				try
				{
					keyIdentifierExt = new X509SubjectKeyIdentifierExtension(cert.getPublicKey(), false);
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new java.security.cert.CertificateEncodingException("Error creating Key Identifier from certificate's public key :" + e);
				}
			}
			
			// ID links this certificate to its matching private and public key objects on the
			// token.
			sbyte[] keyId = (sbyte[]) keyIdentifierExt.getKeyId();
			map.addAttribute(AttributeType.ID, keyId);
			
			// Left out on purpose : we won't build validity attributes
			// to avoid certificates denied for this reason only. 
			
			
		}
		
		/// <summary>
		/// VALUE is the only attribute buildCertificate reads, so it is the only one required.
		/// </summary>
		public virtual Set getRequiredAttributes()
		{
            Set set = new HashSet();
            set.add(AttributeType.VALUE);
			return set;
		}
		
		/// <exception cref=""> br.com.prinodor.pkix.x509.X509Exception </exception>
		public virtual java.security.cert.X509Certificate buildCertificate(TemplateAttributeMap map, X509CertificateObject certObject)
		{
			// Returns null instead of throwing when VALUE is absent or holds no value.
			TemplateAttribute attr = map.getAttribute(AttributeType.VALUE);
			if (attr == null || attr.getValue() == null)
				return null;
			return new PKCS11X509Certificate((sbyte[]) attr.getValue(), certObject);
		}

	    public CertificateTranslator()
	    {
	    }

	    /// <exception cref="CloneNotSupportedException"/>
	    public virtual object
	    MemberwiseClone()
	    {
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	    }

	    public override string ToString()
	    {
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	    }
	}
}
