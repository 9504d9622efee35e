/*
 * Wraps a parsed X.509 certificate for the SSL layer, adding a certificate type, an optional
 * private key and PEM text output. The constructors parse their input into an X509CertificateImpl
 * and then call setType, which derives type from the public key algorithm and the signature OID.
 * setPrivateKey(sbyte[]) reads that type to pick the key factory, so it must run after
 * construction from a certificate. Most getters, the validity checks and verify forward to the
 * wrapped certificate, while getString and toArrayString build PEM text from getEncoded.
 */
namespace br.com.prinodor.ssl
{
	using br.com.prinodor.pkix.x509;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using java.io;
	using java.lang;
	using java.security;
	using java.security.cert;
	using java.security.interfaces;
	using java.security.spec;
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public partial class SSLX509Certificate : Serializable
	{
		/// <summary>
		/// OID strings compared against getSigAlgOID in setType, which reads only the three RSA
		/// ones.
		/// </summary>
		[JavaFlags(28)]
		public const string SIGALG_MD2RSA = "1.2.840.113549.1.1.2";
		[JavaFlags(28)]
		public const string SIGALG_MD5RSA = "1.2.840.113549.1.1.4";
		[JavaFlags(28)]
		public const string SIGALG_SHA1RSA = "1.3.14.3.2.29";
		[JavaFlags(28)]
		public const string SIGALG_SHA1DSS = "1.2.840.10040.4.3";
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_DIGITALSIGNATURE = (sbyte) 0;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_NONREPUDIATION = (sbyte) 1;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_KEYENCIPHERMENT = (sbyte) 2;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_DATAENCIPHERMENT = (sbyte) 3;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_KEYAGREEMENT = (sbyte) 4;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_KEYCERTSIGN = (sbyte) 5;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_CRLSIGN = (sbyte) 6;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_ENCIPHERONLY = (sbyte) 7;
		[JavaFlags(28)]
		public const sbyte KEYUSAGE_DECIPHERONLY = (sbyte) 8;

		/// <summary>
		/// Certificate type codes held in type; setType assigns only RSA_SIGN, DSS_SIGN,
		/// RSA_FIXED_DH and DSS_FIXED_DH, and setPrivateKey branches on them.
		/// </summary>
		public const sbyte CERTTYPE_NONE = (sbyte) - 1;
		public const sbyte CERTTYPE_RSA_SIGN = (sbyte) 1;
		public const sbyte CERTTYPE_DSS_SIGN = (sbyte) 2;
		public const sbyte CERTTYPE_RSA_FIXED_DH = (sbyte) 3;
		public const sbyte CERTTYPE_DSS_FIXED_DH = (sbyte) 4;
		public const sbyte CERTTYPE_RSA_EPHEMERAL_DH = (sbyte) 5;
		public const sbyte CERTTYPE_DSS_EPHEMERAL_DH = (sbyte) 6;
		
		/// <summary>
		/// Set by setType from the certificate; it is the one instance field here not marked
		/// NonSerialized.
		/// </summary>
		[JavaFlags(4)]
		public sbyte type;
		/// <summary>
		/// Not derived from the certificate: it stays null until setPrivateKey is called, and the
		/// fixed-DH types set it back to null.
		/// </summary>
		[global::System.NonSerialized, JavaFlags(132)]
		public PrivateKey privateKey;
		[global::System.NonSerialized, JavaFlags(132)]
		public br.com.prinodor.pkix.x509.X509CertificateImpl certificate;
		[global::System.NonSerialized, JavaFlags(132)]
		public SSLProviderConfiguration providerConf;
		
		/// <summary>
		/// Leaves certificate null and type at 0, which matches none of the CERTTYPE constants; the
		/// delegating methods need certificate assigned before they are called.
		/// </summary>
		[JavaFlags(4)]
		public SSLX509Certificate()
		{
			providerConf = new SSLProviderConfiguration();
		}
		
		[JavaThrownExceptions("1;java/security/cert/CertificateException;")]
		public SSLX509Certificate(X509Certificate certificate)
		{
			providerConf = new SSLProviderConfiguration();
			try
			{
				// Parse failures surface as a CertificateException carrying only the X509Exception
				// message.
				this.certificate = new X509CertificateImpl(certificate);
			}
			catch (X509Exception e)
			{
				throw new CertificateException(((Throwable) e).getMessage());
			}
			
			setType();
		}
		
		[JavaThrownExceptions("1;java/security/cert/CertificateException;")]
		public SSLX509Certificate(sbyte[] certData)
		{
			providerConf = new SSLProviderConfiguration();
			try
			{
				certificate = new X509CertificateImpl(certData);
			}
			catch (X509Exception e)
			{
				// Unlike the X509Certificate constructor, this one also prints the stack trace and
				// keeps the X509Exception as the cause of the thrown CertificateException.
				CertificateException ce;
				e.printStackTrace();
				ce = new CertificateException(((Throwable) e).getMessage());
				((GeneralSecurityException) ce).initCause((Throwable) e);
				throw ce;
			}
			
			setType();
		}
		
		[JavaThrownExceptions("2;java/io/IOException;java/security/cert/CertificateException;")]
		public virtual void  saveToDisk(string fileName)
		{
			FileOutputStream fos = new FileOutputStream(fileName);
			// Writes the binary encoding from getEncoded, not the PEM text that getString builds.
			fos.write(getEncoded());
			fos.close();
		}
		
		[JavaFlags(4)]
		public virtual void  setType()
		{
			// An RSA public key gives RSA_SIGN whatever the signature algorithm. A DH key is split
			// by its signature: one of the three RSA signature OIDs gives RSA_FIXED_DH, any other
			// OID gives DSS_FIXED_DH. Every other key algorithm, not only DSA, falls into
			// DSS_SIGN.
			string sigAlgOID = certificate.getSigAlgOID();
			string algName = ((Key) certificate.getPublicKey()).getAlgorithm();
			if (StringImpl.equals(algName, "RSA"))
				type = SSLX509Certificate.CERTTYPE_RSA_SIGN;
			else if (StringImpl.equals(algName, "DH"))
			{
				if (StringImpl.equals(sigAlgOID, SIGALG_MD2RSA) || StringImpl.equals(sigAlgOID, SIGALG_MD5RSA) || StringImpl.equals(sigAlgOID, SIGALG_SHA1RSA))
					type = SSLX509Certificate.CERTTYPE_RSA_FIXED_DH;
				else
					type = SSLX509Certificate.CERTTYPE_DSS_FIXED_DH;
			}
			else
				type = SSLX509Certificate.CERTTYPE_DSS_SIGN;
		}
		
		public virtual sbyte getType()
		{
			return type;
		}
		
		public virtual PrivateKey getPrivateKey()
		{
			return privateKey;
		}
		
		public virtual void  setPrivateKey(PrivateKey privateKey)
		{
			this.privateKey = privateKey;
		}
		
		[JavaThrownExceptions("3;java/security/spec/InvalidKeySpecException;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		public virtual void  setPrivateKey(sbyte[] privateKey)
		{
			// Fixed-DH types discard the supplied bytes and store null without parsing them.
			if (type == SSLX509Certificate.CERTTYPE_RSA_FIXED_DH || type == SSLX509Certificate.CERTTYPE_DSS_FIXED_DH)
			{
				this.privateKey = null;
				return ;
			}
			// The bytes must be a PKCS#8 encoding. RSA_SIGN uses an RSA key factory, and every
			// other type reaching here, including the 0 left by the default constructor, uses DSA.
			PKCS8EncodedKeySpec pkcs8 = new PKCS8EncodedKeySpec(privateKey);
			KeyFactory kf = null;
			if (type == SSLX509Certificate.CERTTYPE_RSA_SIGN)
				kf = providerConf.getRecreatePrvKey().createKeyFactory("RSA");
			else
				kf = providerConf.getRecreatePrvKey().createKeyFactory("DSA");
			this.privateKey = kf.generatePrivate(pkcs8);
		}
		
		public virtual string getSubjectDNValue(string fieldName)
		{
			SSLX509Certificate cert;
			string s = null;
			// Hands the name string of the subject principal to getDNValue; the result is null
			// when the field is absent.
			s = (cert = this).getDNValue(getSubjectDN().getName(), fieldName);
			return s;
		}
		
		public virtual string getIssuerDNValue(string fieldName)
		{
			SSLX509Certificate cert;
			string s = null;
			s = (cert = this).getDNValue(getIssuerDN().getName(), fieldName);
			return s;
		}
		
		[JavaThrownExceptions("2;java/security/cert/CertificateException;java/security/cert/CertificateNotYetValidException;")]
		public virtual void  checkValidity()
		{
			certificate.checkValidity();
		}
		
		[JavaThrownExceptions("2;java/security/cert/CertificateExpiredException;java/security/cert/CertificateNotYetValidException;")]
		public virtual void  checkValidity(java.util.Date date)
		{
			certificate.checkValidity(date);
		}
		
		public virtual int getVersion()
		{
			return certificate.getVersion();
		}
		
		public virtual br.com.prinodor.math.BigInteger getSerialNumber()
		{
			return certificate.getSerialNumber();
		}
		
		public virtual string getSerialNumberString()
		{
			// Each byte is masked to 0..255 and printed in lowercase hex without zero padding,
			// joined by colons: bytes 0x0A and 0xFF (sbyte -1) give "a:ff". An empty byte array
			// gives an empty string.
			sbyte[] sn = getSerialNumber().toByteArray();
			string s = "";
			for (int i = 0; i < sn.Length; i++)
			{
				if (i > 0)
					s = new StringBuffer().append(s).append(":").ToString();
				s = new StringBuffer().append(s).append(java.lang.Integer.toHexString(sn[i] & 255)).ToString();
			}
			return s;
		}
		
		public virtual Principal getIssuerDN()
		{
			return certificate.getIssuerDN();
		}
		
		public virtual Principal getSubjectDN()
		{
			return certificate.getSubjectDN();
		}
		
		public virtual java.util.Date getNotBefore()
		{
			return certificate.getNotBefore();
		}
		
		public virtual java.util.Date getNotAfter()
		{
			return certificate.getNotAfter();
		}
		
		[JavaThrownExceptions("1;java/security/cert/CertificateEncodingException;")]
		public virtual sbyte[] getTBSCertificate()
		{
			return certificate.getTBSCertificate();
		}
		
		public virtual sbyte[] getSignature()
		{
			return certificate.getSignature();
		}
		
		public virtual string getSigAlgName()
		{
			return certificate.getSigAlgName();
		}
		
		public virtual string getSigAlgOID()
		{
			return certificate.getSigAlgOID();
		}
		
		public virtual sbyte[] getSigAlgParams()
		{
			return certificate.getSigAlgParams();
		}
		
		public virtual bool[] getIssuerUniqueID()
		{
			return certificate.getIssuerUniqueID();
		}
		
		public virtual bool[] getSubjectUniqueID()
		{
			return certificate.getSubjectUniqueID();
		}
		
		public virtual bool[] getKeyUsage()
		{
			return certificate.getKeyUsage();
		}
		
		public virtual int getBasicConstraints()
		{
			return certificate.getBasicConstraints();
		}
		
		public virtual PublicKey getPublicKey()
		{
			return certificate.getPublicKey();
		}
		
		public  override bool Equals(object other)
		{
			// Compares only the wrapped certificates; type and private key play no part.
			if (other is SSLX509Certificate)
				return certificate.Equals(((SSLX509Certificate) other).certificate);
			else
				return false;
		}
		
		public  override string ToString()
		{
			return certificate.ToString();
		}
		
		[JavaThrownExceptions("5;java/security/cert/CertificateException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;java/security/NoSuchProviderException;java/security/SignatureException;")]
		public virtual void  verify(PublicKey key, string sigProvider)
		{
			certificate.verify(key, sigProvider);
		}
		
		[JavaThrownExceptions("5;java/security/cert/CertificateException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;java/security/NoSuchProviderException;java/security/SignatureException;")]
		public virtual void  verify(PublicKey key)
		{
			certificate.verify(key);
		}
		
		[JavaThrownExceptions("1;java/security/cert/CertificateEncodingException;")]
		public virtual sbyte[] getEncoded()
		{
			return certificate.getEncoded();
		}
		
		public virtual string getString()
		{
			// Appends CRLF after every PEM line, the END line included.
			string[] b64 = toArrayString();
			string bf64 = "";
			for (int i = 0; i < b64.Length; i++)
			{
				bf64 = new StringBuffer().append(bf64).append(new StringBuffer().append(b64[i]).append("\r\n").ToString()).ToString();
			}
			return bf64;
		}
		
		/// <summary>
		/// The value of one field (e.g. "CN") in the text form of a DN ("CN=a, O=b"), or null.
		/// </summary>
		public virtual string getDNValue(string dn, string fieldName)
		{
			// Splits on every comma, trims each item and compares the text before the first '='
			// without regard to case: "CN=a, O=b" with fieldName "o" yields "b". The first match
			// wins, and items with no '=' or starting with '=' are skipped because eq must be
			// above 0.
			java.util.StringTokenizer st = new java.util.StringTokenizer(dn, ",");
			while (st.hasMoreTokens())
			{
				string item = st.nextToken().Trim();
				int eq = item.IndexOf('=');
				if (eq > 0 && StringImpl.equalsIgnoreCase(item.Substring(0, eq).Trim(), fieldName))
					return item.Substring(eq + 1).Trim();
			}
			return null;
		}
		
		/// <summary>
		/// The certificate in PEM: the BEGIN line, its Base64 in lines of 64 characters, the END
		/// line.
		/// </summary>
		public virtual string[] toArrayString()
		{
			string b64;
			try
			{
				// If encoding fails, b64 stays empty, so lines is 0 and the result holds only the
				// BEGIN and END lines.
				b64 = StringImpl.createString(br.com.prinodor.misc.Base64.base64Encode(getEncoded()));
			}
			catch (java.security.cert.CertificateEncodingException)
			{
				b64 = "";
			}
			// Ceiling division: 130 Base64 characters give (130+63)/64 = 3 lines of 64, 64 and 2
			// characters, and a result array of 5.
			int lines = (b64.Length + 63) / 64;
			string[] result = new string[lines + 2];
			result[0] = "-----BEGIN CERTIFICATE-----";
			for (int i = 0; i < lines; i++)
				result[i + 1] = b64.Substring(i * 64, java.lang.Math.min(64, b64.Length - i * 64));
			result[lines + 1] = "-----END CERTIFICATE-----";
			return result;
		}
		
		public virtual X509Certificate toX509Certificate()
		{
			// Returns the wrapped X509CertificateImpl instance itself, not a copy.
			return certificate;
		}
		
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
