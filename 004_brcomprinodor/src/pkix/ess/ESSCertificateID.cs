using System;
using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ess
{
	using Arrays = br.com.prinodor.misc.Arrays;
	using Tools = br.com.prinodor.misc.Tools;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using MessageDigestEncodingTarget = br.com.prinodor.pkcs.pkcs7.MessageDigestEncodingTarget;
	using ESSCertID = br.com.prinodor.pkix.ess.asn1.ESSCertID;
	using X509DirectoryName = br.com.prinodor.pkix.x509.imp.X509DirectoryName;
	
	/// <summary> This class implements the <code>ESSCertID</code> structure defined in
	/// RFC 2634 section 5.4.1. The structure has the following syntax:
	/// <pre>
	/// ESSCertID ::=  SEQUENCE {
	/// 	certHash Hash,
	/// 	issuerSerial IssuerSerial OPTIONAL }
	/// 
	/// Hash ::= OCTET STRING -- SHA1 hash of entire certificate
	/// IssuerSerial ::= SEQUENCE {
	/// 	issuer GeneralNames,
	/// 	serialNumber CertificateSerialNumber }
	/// </pre></summary>
	/// <seealso cref="br.com.prinodor.pkix.ess.asn1.ESSCertID">
	/// </seealso>
	public class ESSCertificateID
	{
		/// <summary>
		/// Name passed to the digest factory; a provider that lacks this algorithm causes
		/// construction to fail with ESSEnvironmentException.
		/// </summary>
		private const string HASH_ALG = "SHA1";
		
		/// <summary>Syntax: OCTET STRING </summary>
		private sbyte[] certHash;
		
		/// <summary>Syntax: IssuerSerial</summary>
		private ESSIssuerSerial issuerSerial;
		
		/// <summary> Constructs a new instance without specifying values
		/// for this instance.
		/// </summary>
		public ESSCertificateID()
		{
		}
		
		/// <summary> Constructs a new instance based on values extracted
		/// from the specified ESSCertID ASN.1 instance.
		/// </summary>
		/// <param name="essCertID">a reference to a valid and initialized
		/// form of ESSCertID
		/// </param>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/ess/ESSDecodingException;")]
		public ESSCertificateID(ESSCertID essCertID)
		{
			// The hash array is taken as returned by the ASN.1 object; it is not checked for
			// length or for being a SHA-1 value.
			this.certHash = ((br.com.prinodor.asn1.ASN1OctetString) essCertID.getCertHash()).getByteArray();
			if (essCertID.hasIssuerSerial())
			{
				// Left null when the encoded structure omits the issuer and serial, and
				// hasIssuerSerial then reports false.
				this.issuerSerial = new ESSIssuerSerial(essCertID.getIssuerSerial());
			}
		}
		
		/// <summary> Constructs a new instance based on a specified 
		/// X509Certificate instance.
		/// This constructor uses the default provider configuration.
		/// </summary>
		/// <param name="certificate">a valid, initialized certificate
		/// </param>
		/// <throws>  ESSEncodingException </throws>
		[JavaThrownExceptions("2;br/com/prinodor/pkix/ess/ESSEncodingException;br/com/prinodor/pkix/ess/ESSEnvironmentException;")]
		public ESSCertificateID(java.security.cert.X509Certificate certificate) : this(certificate, ESSProviderConfiguration.REFERENCE)
		{
		}
		
		/// <summary> Constructs a new instance based on a specified 
		/// X509Certificate instance.
		/// </summary>
		/// <param name="certificate">a valid, initialized certificate
		/// </param>
		/// <param name="providerConf">an initialized provider configuration
		/// containing references to the requested message digest
		/// factories
		/// </param>
		/// <throws>  ESSEncodingException </throws>
		[JavaThrownExceptions("2;br/com/prinodor/pkix/ess/ESSEncodingException;br/com/prinodor/pkix/ess/ESSEnvironmentException;")]
		public ESSCertificateID(java.security.cert.X509Certificate certificate, ESSProviderConfiguration providerConf) : this(certificate, false, providerConf)
		{
		}
		
		/// <summary> Constructs a new instance based on a specified 
		/// X509Certificate instance.
		/// </summary>
		/// <param name="certificate">a valid, initialized certificate
		/// </param>
		/// <param name="setIssuerSerial">define, whether the internal
		/// ESSIssuerSerial instance is created
		/// </param>
		/// <throws>  ESSEncodingException </throws>
		[JavaThrownExceptions("2;br/com/prinodor/pkix/ess/ESSEncodingException;br/com/prinodor/pkix/ess/ESSEnvironmentException;")]
		public ESSCertificateID(java.security.cert.X509Certificate certificate, bool setIssuerSerial) : this(certificate, setIssuerSerial, ESSProviderConfiguration.REFERENCE)
		{
		}
		
		/// <summary> Constructs a new instance based on a specified 
		/// X509Certificate instance.
		/// </summary>
		/// <param name="certificate">a valid, initialized certificate
		/// </param>
		/// <param name="setIssuerSerial">define, whether the internal
		/// ESSIssuerSerial instance is created
		/// </param>
		/// <param name="providerConf">an initialized provider configuration
		/// containing references to the requested message digest
		/// factories
		/// </param>
		/// <throws>  ESSEncodingException </throws>
		[JavaThrownExceptions("2;br/com/prinodor/pkix/ess/ESSEncodingException;br/com/prinodor/pkix/ess/ESSEnvironmentException;")]
		public ESSCertificateID(java.security.cert.X509Certificate certificate, bool setIssuerSerial, ESSProviderConfiguration providerConf)
		{
			// get MessageDigest instance for SHA-1
			java.security.MessageDigest mdvs = null;
			// Missing algorithm and missing provider are both reported as ESSEnvironmentException,
			// keeping lookup failures apart from encoding failures.
			try
			{
				mdvs = providerConf.getCertHashMessageDigestFactory().createMessageDigest(HASH_ALG);
			}
			catch (java.security.NoSuchAlgorithmException nsae)
			{
				throw new ESSEnvironmentException(nsae);
			}
			catch (java.security.NoSuchProviderException nspe)
			{
				throw new ESSEnvironmentException(nspe);
			}
			
			// initialize target sink for DER encoded certificate
			MessageDigestEncodingTarget mdet = new MessageDigestEncodingTarget(mdvs);
			// Certificate encoding failures and digest sink failures are both reported as
			// ESSEncodingException.
			try
			{
				// write encoded certificate
				mdet.addByteArray(certificate.getEncoded());
				// The digest is read only after close, so the sink must be closed before
				// getDigest.
				mdet.close();
			}
			catch (java.security.cert.CertificateEncodingException cee)
			{
				throw new ESSEncodingException(cee);
			}
			catch (EncodingException ee)
			{
				throw new ESSEncodingException(ee);
			}
			
			// The hash covers the complete encoded certificate as returned by getEncoded.
			this.certHash = mdet.getDigest();
			
			// With the flag false the issuer and serial stay null and the encoded form carries
			// only the hash.
			if (setIssuerSerial)
			{
				this.issuerSerial = new ESSIssuerSerial(certificate);
			}
		}
		
		/// <summary> Returns an initialized ESSCertID instance
		/// with values based on the contents of this instance.
		/// </summary>
		/// <returns> an initialized ESSCertID instance
		/// </returns>
		/// <throws>  ESSEncodingException </throws>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/ess/ESSEncodingException;")]
		public virtual ESSCertID getESSCertID()
		{
			ESSCertID essCertID = new ESSCertID();
			// The hash array is passed as held; a null hash is not checked here.
			essCertID.setCertHash(this.certHash);
			// The optional field is set only when present, so absent issuer and serial stay absent
			// in the output.
			if (hasIssuerSerial())
			{
				essCertID.setIssuerSerial(this.issuerSerial.getIssuerSerial());
			}
			return essCertID;
		}
		
		/// <summary> Returns, whether there is an internal ESSIssuerSerial instance.
		/// </summary>
		/// <returns> <code>true</code> if the internal value is not
		/// <code> null</code>, otherwise <code>false</code> 
		/// </returns>
		public virtual bool hasIssuerSerial()
		{
			return null != issuerSerial;
		}
		
		/// <summary> Returns the cert hash.
		/// 
		/// </summary>
		/// <returns> Returns the certHash.
		/// </returns>
		public virtual sbyte[] getCertHash()
		{
			return certHash;
		}
		
		/// <summary> Sets the cert hash.
		/// 
		/// </summary>
		/// <param name="aCertHash">The certHash to set.
		/// </param>
		public virtual void  setCertHash(sbyte[] aCertHash)
		{
			// The array is stored as given, so later changes by the caller show through this
			// instance.
			this.certHash = aCertHash;
		}
		
		/// <summary> Returns the issuer serial.
		/// 
		/// </summary>
		/// <returns> Returns the issuerSerial, or null if it is not set.
		/// </returns>
		public virtual ESSIssuerSerial getIssuerSerial()
		{
			return this.issuerSerial;
		}
		
		/// <summary> Sets the issuer serial for this instance.
		/// 
		/// </summary>
		/// <param name="aIssuerSerial">The issuerSerial to set.
		/// </param>
		public virtual void  setIssuerSerial(ESSIssuerSerial aIssuerSerial)
		{
			this.issuerSerial = aIssuerSerial;
		}
		
		/// <summary>
		/// Starts nesting with an empty prefix, so fields are indented by one tab.
		/// </summary>
		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary> Creates a String representation of this instance.
		/// This method requires an StringBuffer instance and a string and
		/// returns a String that contains all significant elements of the
		/// current class (this instance) on differing lines for every
		/// data field. To allow pretty nested printing every data field
		/// of this instance will be prefixed  with the prefix tab.
		/// This method calls the toString methods of every data field
		/// (if such method exists) with the given tab String which is
		/// a TAB to allow pretty printing.
		/// 
		/// </summary>
		/// <param name="sb">the StringBuffer which gets the String representation
		/// of this instance.
		/// </param>
		/// <param name="tab">the string for data fields are set off.
		/// </param>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("ESSCertID {\n");
			sb.append(tab + "\tcertHash: ");
			// Hex lines after the first are indented by one tab more than the field label.
			Tools.toHex(sb, tab + "\t\t", certHash);
			// Adds the line break for a null hash; the branch implies the hex output supplies its
			// own otherwise.
			if (certHash == null)
				sb.append("\n");
			
			if (this.hasIssuerSerial())
			{
				
				sb.append(tab + "\tissuerSerial: ");
				issuerSerial.toString(sb, tab + "\t");
				sb.append("\n");
			}
			
			sb.append(tab + "}");
		}
		
		/// <summary> Check wether the certificate hash values of this instance and 
		/// the specified value are equal.
		/// The method returns <code>true</code>, if the certificate
		/// hashes are equal in content, otherwise <code>false</code>.
		/// </summary>
		/// <param name="obj">a reference to a valid <code>ESSCertificateID</code>
		/// instance
		/// </param>
		/// <returns> <code>true</code> if the certificate 
		/// cert hash of the specified value and this instance are
		/// equal in content, otherwise <code>false</code>.
		/// </returns>
		public override bool Equals(System.Object obj)
		{
			// Only the certificate hash is compared; two instances with different issuer and
			// serial but equal hashes are equal.
			if (this == obj)
				return true;
			
			if (!(obj is ESSCertificateID))
				return false;
			
			// Compares the hash arrays by content, not by reference.
			return Arrays.equals(this.certHash, ((ESSCertificateID) obj).certHash);
				}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public new virtual object MemberwiseClone()
		{
			j.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
