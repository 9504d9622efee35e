/*
 * Holds the key identifier bytes of the subject key identifier extension and converts them to and
 * from the ASN.1 SubjectKeyIdentifier structure. The identifier can be given directly or derived
 * from a public key. In the second case, the key's encoding is parsed as SubjectPublicKeyInfo, and
 * the SHA1 digest of its subject public key content becomes the identifier.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.jca;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
using System.Security;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// This stores the SubjectKeyIdentifier
	/// extension. Also
	/// provides functionality to generate the
	/// key ID.
	/// </summary>
	public  class X509SubjectKeyIdentifierExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_SUBJECTKEYIDENTIFIER.ToString();
		public static System.String getDefOID()
		{
			return Oid.ID_CE_SUBJECTKEYIDENTIFIER.ToString();
		}


		private sbyte[] keyId;

		protected X509SubjectKeyIdentifierExtension():base()
		{
		}

		public X509SubjectKeyIdentifierExtension(sbyte[] keyId, bool critical):base(OID, critical)
		{
			this.keyId = keyId;
		}

		/// <summary>
		/// The key's getEncoded result must be a SubjectPublicKeyInfo encoding; otherwise
		/// generateHash throws X509Exception before the base constructor sets anything.
		/// </summary>
		public X509SubjectKeyIdentifierExtension(java.security.PublicKey subjectPublicKey, bool critical):this(generateHash(subjectPublicKey.getEncoded()), critical)
		{
		}

		public virtual void  setKeyId(sbyte[] keyId)
		{
			this.keyId = keyId;
		}

		public virtual sbyte[] getKeyId()
		{
			return keyId;
		}

		public override sbyte[] getEncodedValue()
		{
			SubjectKeyIdentifier ski = new SubjectKeyIdentifier();
			ski.setByteArray(keyId);
			return ski.getBytes();
		}

		public override void  decodeValue(sbyte[] value)
		{
			SubjectKeyIdentifier ss = new SubjectKeyIdentifier();
			ss.decode(value);
			// Replaces keyId with the decoded bytes.
			keyId = ss.getByteArray();
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[SubjectKeyIdentifier: \n");
			// The identifier is printed as hex, indented one tab deeper than the header.
			Tools.toHex(sb, tab + "\t", keyId);
			sb.append(tab + "]");
		}

        /// <summary>Generates a hash of the specified data.
        /// 
        /// </summary>
        /// <param name="value">The data to be hashed.
        /// </param>
        /// <returns>    A byte array containing the resultant hash.
        /// </returns>
        private static sbyte[] generateHash(sbyte[] value)
		{
			try
			{
				SubjectPublicKeyInfo spkInfo = new SubjectPublicKeyInfo();
				spkInfo.decode(value);
				// Only the content of the subject public key is hashed, not the algorithm
				// identifier or the whole SubjectPublicKeyInfo.
				sbyte[] buf = spkInfo.getSubjectPublicKey().getContent();
			    // The digest comes from CryptoFactory. If SHA1 is not available, the
			    // NoSuchAlgorithmException is wrapped in an X509Exception.
			    java.security.MessageDigest md = CryptoFactory.getFactory().createMessageDigest("SHA1");
				md.update(buf);
				return md.digest();
			}
			catch (java.security.NoSuchAlgorithmException nsae)
			{
				throw new X509Exception("Could not fin SHA1 digest", nsae);
			}
			catch (DecodingException)
			{
			    // A parse failure is reported as an X509Exception that names the expected format.
			    throw new X509Exception("Invalid public key format. Must be SubjectPublicKeyInfo");
			}
		}
	}
}
