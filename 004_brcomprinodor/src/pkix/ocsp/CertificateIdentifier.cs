/*
 * Identifies a certificate for OCSP by a hash algorithm, hashes of the issuer's name and public
 * key, and the serial number. It is built either from a decoded CertID, whose values are copied
 * out, or from a certificate and its issuer, by hashing the issuer subject and the issuer's key
 * bits. getCertID builds and caches an ASN.1 CertID when none was given. Equality compares the
 * serial number and both hashes, and toString prints them in hex.
 */
using System;
using br.com.prinodor.pkix.ocsp.asn1;
using BigInteger = br.com.prinodor.math.BigInteger;
using Tools = br.com.prinodor.misc.Tools;
using Arrays = br.com.prinodor.misc.Arrays;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using AlgorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
using X509Principal = br.com.prinodor.pkix.x509.X509Principal;
using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
using SubjectPublicKeyInfo = br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo;
namespace br.com.prinodor.pkix.ocsp
{
	
	public partial class CertificateIdentifier
	{
		/// <summary>
		/// Set by the decoding constructor or on first use by getCertID; after that, getCertID
		/// returns this same object.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.CertID certId;
		private AlgorithmIdentifier hashAlgorithm;
		private sbyte[] issuerNameHash;
		private sbyte[] issuerKeyHash;
		private BigInteger serialNumber;
		
		public CertificateIdentifier(CertID certId)
		{
			if (certId == null)
				throw new java.lang.IllegalArgumentException("certId cannot be null");
			else
			{
				this.certId = certId;
				hashAlgorithm = certId.getHashAlgorithm();
				serialNumber = certId.getSerialNumber().getValue();
				// The getters return these arrays directly, so changing a returned array alters
				// this identifier.
				issuerNameHash = certId.getIssuerNameHash().getByteArray();
				issuerKeyHash = certId.getIssuerKeyHash().getByteArray();
			}
		}
		
		public virtual AlgorithmIdentifier getHashAlgorithm()
		{
			return hashAlgorithm;
		}
		
		public virtual sbyte[] getIssuerKeyHash()
		{
			return issuerKeyHash;
		}
		
		public virtual sbyte[] getIssuerNameHash()
		{
			return issuerNameHash;
		}
		
		public virtual BigInteger getSerialNumber()
		{
			return serialNumber;
		}
		
		/// <summary>
		/// Uses the digest on which the certificate's own signature algorithm is based, as mapped
		/// by AlgorithmMap.
		/// </summary>
		public CertificateIdentifier(java.security.cert.X509Certificate cert, java.security.cert.X509Certificate issuerCert) : this(cert, issuerCert, getHashAlgorithmFromCert(cert))
		{
		}
		
		public CertificateIdentifier(java.security.cert.X509Certificate cert, java.security.cert.X509Certificate issuerCert, AlgorithmIdentifier hashAlgorithm)
		{
			if (cert == null || issuerCert == null || hashAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Parameters cannot be null");
			
			if (!(cert is X509CertificateImpl))
				cert = new X509CertificateImpl(cert);
			if (!(issuerCert is X509CertificateImpl))
				issuerCert = new X509CertificateImpl(issuerCert);
			
			this.hashAlgorithm = hashAlgorithm;
			
			// Throws IllegalArgumentException when the issuer's subject differs from the issuer
			// name in cert.
			X509Principal subjectName = checkCerts((X509CertificateImpl) cert, (X509CertificateImpl) issuerCert);
			
			System.String hashAlgId = AlgorithmMap.getInstance().getAlgorithm(hashAlgorithm.getAlgorithm().ToString());
			
			// One digest instance hashes the name and then the key; each digest call resets it, so
			// the two hashes are independent.
			java.security.MessageDigest md = java.security.MessageDigest.getInstance(hashAlgId);
			
			try
			{
				// The name hash covers the encoded issuer subject name.
				issuerNameHash = md.digest(subjectName.getEncoded());
			}
			catch (X509Exception e)
			{
			}
			try
			{
				SubjectPublicKeyInfo issuerKeyInfo = ((X509CertificateImpl) issuerCert).getASN1Certificate().getTbsCertificate().getSubjectPublicKeyInfo();
				// Only the content of the public key bit string is hashed, not the whole
				// SubjectPublicKeyInfo with its algorithm.
				sbyte[] issuerKeyBytes = issuerKeyInfo.getSubjectPublicKey().getContent();
				
				issuerKeyHash = md.digest(issuerKeyBytes);
			}
			catch (X509Exception e)
			{
			}
			
			serialNumber = cert.getSerialNumber();
		}
		
		/// <summary>
		/// The certificate must have been issued under the issuer certificate's subject name; that
		/// name is returned for hashing.
		/// </summary>
		private static X509Principal checkCerts(X509CertificateImpl cert, X509CertificateImpl issuerCert)
		{
			X509Principal issuerName = issuerCert.getSubject();
			// The names are the only thing compared; the issuer's signature on cert is not
			// checked.
			if (!issuerName.Equals(cert.getIssuer()))
				throw new java.lang.IllegalArgumentException("issuerCert is not the issuer of cert");
			return issuerName;
		}
		
		private static AlgorithmIdentifier getHashAlgorithmFromCert(java.security.cert.X509Certificate cert)
		{
			System.String algId = AlgorithmMap.getInstance().getMessageDigestAlgorithm(cert.getSigAlgName());
			AlgorithmIdentifier hashAlgId = new AlgorithmIdentifier();
			try
			{
				AlgorithmMap.getInstance().getAlgorithmIdentifier(algId, hashAlgId);
			}
			catch (EncodingException e)
			{
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
			}
			return hashAlgId;
		}
		
		public virtual CertID getCertID()
		{
			// Built only for identifiers made from certificates, since the decoding constructor
			// already stores the CertID.
			if (certId == null)
			{
				CertID cid = new CertID();
				cid.setHashAlgorithm(hashAlgorithm);
				cid.setIssuerKeyHash(issuerKeyHash);
				cid.setIssuerNameHash(issuerNameHash);
				cid.setSerialNumber(serialNumber);
				
				certId = cid;
			}
			
			return certId;
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "", "  ");
			return sb.ToString();
		}
		
		public  override bool Equals(System.Object obj)
		{
			bool b = false;
			if (obj is CertificateIdentifier)
			{
				CertificateIdentifier ci = (CertificateIdentifier) obj;
				// The hash algorithm is not compared, so identifiers with equal serials and hash
				// bytes are equal whatever algorithm object they carry.
				if (ci.serialNumber.Equals(serialNumber) && Arrays.equals(ci.issuerNameHash, issuerNameHash) && Arrays.equals(ci.issuerKeyHash, issuerKeyHash))
					b = true;
			}
			return b;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			sb.append(indent).append("[CertificateIdentifier: \n");
			sb.append(indent).append(tab).append("HashAlgorithm: ").append(AlgorithmMap.getInstance().getAlgorithm(hashAlgorithm.getAlgorithm().ToString())).append("\n");
			sb.append(indent).append(tab).append("IssuerNameHash: ").append(Tools.toHexLine(issuerNameHash)).append("\n");
			sb.append(indent).append(tab).append("IssuerKeyHash: ").append(Tools.toHexLine(issuerKeyHash)).append("\n");
			// The serial number is printed in base 16.
			sb.append(indent).append(tab).append("SerialNumber: ").append(serialNumber.toString(16)).append("\n");
			sb.append(indent).append("]\n");
		}
		
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
