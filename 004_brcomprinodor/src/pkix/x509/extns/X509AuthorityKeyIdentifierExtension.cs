using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary> Encapsulates an X509 Version 3 extension that identifies the public
	/// key used to validate a certificate's digital signature used for signing the CRL.
	/// This Extension is automatically set based on the passed CA certificate.
	/// 
	/// <p>
	/// This extension is only valid on CRLs
	/// 
	/// </summary>
	public class X509AuthorityKeyIdentifierExtension : X509ExtensionObject
	{
		private sbyte[] keyId;
		private X509GeneralNameList certIssuer;
		private br.com.prinodor.math.BigInteger certNumber;

		/// <summary> Create an empty extension
		/// 
		/// </summary>
		public X509AuthorityKeyIdentifierExtension():base()
		{
		}

		/// <summary> Create an extension with the supplied inputs
		/// 
		/// </summary>
		/// <param name="critical">should this extension be deemed critical
		/// </param>
        public X509AuthorityKeyIdentifierExtension(bool critical):base(OID, critical)
		{
		}

        public static readonly System.String OID = PKIX1Implicit88Constants.ID_CE_AUTHORITYKEYIDENTIFIER.ToString();

        public static String getDefOID()
        {
            return PKIX1Implicit88Constants.ID_CE_AUTHORITYKEYIDENTIFIER.ToString();
        }

		/// <summary> Create an extension containing just a key id</summary>
		/// <param name="keyId">a key id
		/// 
		/// </param>

        public X509AuthorityKeyIdentifierExtension(sbyte[] keyId, bool critical):base(OID, critical)
		{

			this.keyId = keyId;
		}
		
		/// <summary> Create an extension whose key id is the SHA1 hash of the supplied
		/// public key
		/// 
		/// </summary>
		/// <param name="subjectPublicKey">the public key of the issuer
		/// </param>
		/// <param name="critical">should this extension be deemed critical
		/// 
		/// </param>
        public X509AuthorityKeyIdentifierExtension(java.security.PublicKey subjectPublicKey, bool critical)
            : this(generateHash(subjectPublicKey.getEncoded()), critical)
		{
		}
		
		/// <summary> Create an extension taking issuer name and certificate serial number
		/// 
		/// </summary>
		/// <param name="certIssuer">certificate issuer
		/// </param>
		/// <param name="certNumber">serial number
		/// </param>

        public X509AuthorityKeyIdentifierExtension(X509GeneralNameList certIssuer, br.com.prinodor.math.BigInteger certNumber, bool critical)
            : base(OID, critical)
		{
			this.certIssuer = certIssuer;
			this.certNumber = certNumber;
		}
		
		/// <summary> Get the key id
		/// 
		/// </summary>
		/// <returns> key id
		/// </returns>
		public virtual sbyte[] getKeyId()
		{
			return this.keyId;
		}

		/// <summary> set the key id
		/// 
		/// </summary>
		/// <param name="keyId">keyid to set
		/// </param>
		public virtual void setKeyId(sbyte[] keyId)
		{
			this.keyId = keyId;
		}
		
		/// <summary> Get the issuer name
		/// 
		/// </summary>
		/// <returns> issuername
		/// </returns>
		public virtual X509GeneralNameList getCertIssuer()
		{
			return this.certIssuer;
		}

		/// <summary> set the issuer name
		/// 
		/// </summary>
		/// <param name="certIssuer">issuername to set
		/// </param>
		public virtual void setCertIssuer(X509GeneralNameList certIssuer)
		{
			this.certIssuer = certIssuer;
		}
		
		/// <summary> Get the certificate serial number
		/// 
		/// </summary>
		/// <returns> serial number
		/// </returns>
		public virtual br.com.prinodor.math.BigInteger getCertSerialNumber()
		{
			return certNumber;
		}

		/// <summary> set the certificate serial number
		/// 
		/// </summary>
		/// <param name="certNumber">serial number to set
		/// </param>
		public virtual void setCertSerialNumber(br.com.prinodor.math.BigInteger certNumber)
		{
			this.certNumber = certNumber;
		}

        /// <exception cref="EncodingException">if error encoding extension</exception>
        /// <exception cref="X509Exception">if CertIssuer is set and not CertNumber (and vice-versa)</exception>
		public override sbyte[] getEncodedValue()
		{
			AuthorityKeyIdentifier aKI = new AuthorityKeyIdentifier();

			if (keyId != null)
				aKI.setKeyIdentifier(keyId);

			// Counts issuer and serial only; the key id is optional and independent of them.
			// Counts 0 or 2 are accepted, and 1 is rejected.
			int valueCount = 0;

			if (certIssuer != null)
			{
				aKI.setAuthorityCertIssuer(certIssuer.getGeneralNames());
				valueCount++;
			}

			if (certNumber != null)
			{
				aKI.setAuthorityCertSerialNumber(certNumber);
				valueCount++;
			}

			// Checked after the ASN.1 object is built, so nothing from it is returned when the
			// pair is incomplete.
			if (valueCount == 1)
				throw new X509Exception("Error: authorityCertIssuer and authorityCertSerialNumber must both be present or ausent in AuthorityKeyIdentifier extension");

			return aKI.getBytes();
		}
		
        /// <exception cref="DecodingException">DecodingException if problem encountered decoding extension</exception>
        /// <throws>  X509Exception if deconding goes wrong or CertIssuer is set and not CertNumber (and vice-versa) </throws>
		public override void  decodeValue(sbyte[] value)
		{

			AuthorityKeyIdentifier aKI = new AuthorityKeyIdentifier();
			aKI.decode(value);
			// Fields absent from the input are not cleared, so decoding into an instance that was
			// used before can keep old values.
			if (aKI.hasKeyIdentifier())
				keyId = ((ASN1OctetString) aKI.getKeyIdentifier()).getByteArray();

			int valueCount = 0;

			if (aKI.hasAuthorityCertIssuer())
			{
				certIssuer = new X509GeneralNameList(aKI.getAuthorityCertIssuer());
				valueCount++;
			}

			if (aKI.hasAuthorityCertSerialNumber())
			{
				certNumber = ((ASN1Integer) aKI.getAuthorityCertSerialNumber()).getValue();
				valueCount++;
			}

			// Fields set before this check stay set on the object even when it throws.
			if (valueCount == 1)
				throw new X509Exception("Error: authorityCertIssuer and authorityCertSerialNumber must both be present or ausent in AuthorityKeyIdentifier extension");
		}
		
		
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("\n" + tab + "[AuthorityKeyIdentifier \n");
			if (keyId != null)
			{
				sb.append(tab + "\tkey identifier:\n");
				br.com.prinodor.misc.Tools.toHex(sb, tab + "\t\t", keyId);
			}
			if (certIssuer != null)
			{
				sb.append(tab + "\tcert issuer:\n");
				certIssuer.toString(sb, tab + "\t\t");
			}
			if (certNumber != null)
				sb.append(tab + "\tcert serial number: 0x" + certNumber.toString(16) + "\n");

			sb.append(tab + "]");
		}
		
        /// <exception cref="X509Exception">If attempt to use subjectPublicKey is not valid</exception>
        private static sbyte[] generateHash(sbyte[] value)
		{
			sbyte[] hash = null;
			try
			{
				br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo subjectKey = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
				// Only SubjectPublicKeyInfo DER is accepted; other key encodings end in the decode
				// failure below.
				subjectKey.decode(value);
				sbyte[] keyValue = subjectKey.getSubjectPublicKey().getContent();
				java.security.MessageDigest digest = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest("SHA1");
				digest.update(keyValue);
				hash = digest.digest();
			}
            catch (java.security.NoSuchAlgorithmException ex)
			{
				throw new X509Exception("Could not fin SHA1 digest", ex);
			}
            catch (DecodingException)
			{
				throw new X509Exception("Invalid public key format. Must be SubjectPublicKeyInfo");
			}
			return hash;
		}
	}
}
