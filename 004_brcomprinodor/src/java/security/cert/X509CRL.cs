/*
 * Declares the abstract X.509 revocation list. It holds no logic of its own: a concrete class must
 * supply the version, issuer, update times, revoked entries, signature parts, encoding and
 * extension data. The constructor fixes the type name given to CRL as "X.509". Revoked entries are
 * looked up by BigInteger serial number and come back as X509CRLEntry objects.
 */
using br.com.prinodor.math;
using java.security;

namespace java.security.cert
{
	public abstract class X509CRL : CRL, X509Extension
	{
		/// <exception cref="java.security.cert.CRLException"></exception>
		/// <exception cref="java.security.NoSuchAlgorithmException"></exception>
		/// <exception cref="java.security.InvalidKeyException"></exception>
		/// <exception cref="java.security.NoSuchProviderException"></exception>
		/// <exception cref="java.security.SignatureException"></exception>
		public abstract void  verify(PublicKey key);
		
		/// <exception cref="java.security.cert.CRLException"></exception>
		/// <exception cref="java.security.NoSuchAlgorithmException"></exception>
		/// <exception cref="java.security.InvalidKeyException"></exception>
		/// <exception cref="java.security.NoSuchProviderException"></exception>
		/// <exception cref="java.security.SignatureException"></exception>
		public abstract void verify(PublicKey key, System.String sigProvider);
		
		public abstract int getVersion();
		
		public abstract Principal getIssuerDN();
		
		public abstract java.util.Date getThisUpdate();
		
		public abstract java.util.Date getNextUpdate();
		
		/// <summary>
		/// Takes the same BigInteger type that X509CRLEntry.getSerialNumber returns, so an entry
		/// can be matched against the serial it was found by.
		/// </summary>
		public abstract X509CRLEntry getRevokedCertificate(BigInteger serialNumber);
		
		public abstract java.util.Set getRevokedCertificates();
		
		/// <exception cref="java.security.cert.CRLException"></exception>
		public abstract sbyte[] getTBSCertList();
		
		public abstract sbyte[] getSignature();
		
		public abstract System.String getSigAlgName();
		
		public abstract System.String getSigAlgOID();
		
		public abstract sbyte[] getSigAlgParams();
		
		/// <summary>
		/// This is declared abstract override, so every concrete subclass must write its own
		/// equality and cannot fall back on object's reference comparison. GetHashCode below is
		/// forced the same way, which keeps the pair in step.
		/// </summary>
		public abstract override bool Equals(object other);
		
		public abstract override int GetHashCode();
		
		/// <exception cref="java.security.cert.CRLException"></exception>
		public abstract sbyte[] getEncoded();
		
		public abstract java.util.Set getCriticalExtensionOIDs();
		
		public abstract sbyte[] getExtensionValue(System.String oid);
		
		public abstract java.util.Set getNonCriticalExtensionOIDs();
		
		public abstract bool hasUnsupportedCriticalExtension();
		
		/// <summary>
		/// Passes the fixed type name "X.509" to the CRL base constructor.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public X509CRL()
			: base("X.509")
		{
		}
	}
}
