/*
 * Declares the abstract X.509 certificate. It holds no logic of its own: a concrete class must
 * supply the validity checks, serial number, issuer and subject names, validity dates, signed
 * content and signature, unique IDs, key usage, basic constraints and extension data. The
 * constructor passes the type name "X.509" to Certificate.
 */
using br.com.prinodor.math;
using java.security;

namespace java.security.cert
{
	public abstract class X509Certificate : Certificate	, X509Extension
	{
		/// <exception cref="java.security.cert.CertificateExpiredException"></exception>
		/// <exception cref="java.security.cert.CertificateNotYetValidException"></exception>
		public abstract void checkValidity();
		
		/// <exception cref="java.security.cert.CertificateExpiredException"></exception>
		/// <exception cref="java.security.cert.CertificateNotYetValidException"></exception>
		public abstract void checkValidity(java.util.Date date);
		
		public abstract int getVersion();
		
		public abstract BigInteger getSerialNumber();
		
		public abstract Principal getIssuerDN();
		
		public abstract Principal getSubjectDN();
		
		public abstract java.util.Date getNotBefore();
		
		public abstract java.util.Date getNotAfter();
		
		/// <exception cref="java.security.cert.CertificateEncodingException"></exception>
		public abstract sbyte[] getTBSCertificate();
		
		public abstract sbyte[] getSignature();
		
		public abstract string getSigAlgName();
		
		public abstract string getSigAlgOID();
		
		public abstract sbyte[] getSigAlgParams();
		
		public abstract bool[] getIssuerUniqueID();
		
		public abstract bool[] getSubjectUniqueID();
		
		public abstract bool[] getKeyUsage();
		
		public abstract int getBasicConstraints();
		
		public abstract java.util.Set getCriticalExtensionOIDs();
		
		public abstract sbyte[] getExtensionValue(System.String oid);
		
		public abstract java.util.Set getNonCriticalExtensionOIDs();
		
		public abstract bool hasUnsupportedCriticalExtension();
		
		/// <summary>
		/// Passes the fixed type name "X.509" to the Certificate base constructor.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public X509Certificate()
			: base("X.509")
		{
		}
	}
}
