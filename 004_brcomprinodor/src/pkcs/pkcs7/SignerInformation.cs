/*
 * Builds and checks one signer's entry of a PKCS#7 signature. A signer made from a certificate
 * knows only the issuer and serial number; the algorithms, the private key and any attributes are
 * set afterwards. getSignerInfo then digests the content, signs it and stores the encrypted
 * digest. A signer made from a decoded SignerInfo holds everything but the key, including the
 * attributes exactly as encoded, which verifySignature hashes. The message version picks both
 * which content bytes are digested and whether attributes are encoded as a SET or a SEQUENCE.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkcs.pkcs7.asn1;
	using br.com.prinodor.pkix.x509;
	using BigInteger = br.com.prinodor.math.BigInteger;
	using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
	using Values = br.com.prinodor.pkix.x509.exp.asn1.Values;
	using PKCS9Constants = br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants;
	using global::com.ms.vjsharp.cor;

	/// <summary>
	/// One signer of a PKCS#7 signed message: who signs (issuer and serial number of the
	/// certificate), with which digest and encryption algorithms, and the signed and unsigned
	/// attributes. getSignerInfo signs the content into a SignerInfo; verifySignature checks one.
	/// When authenticated attributes are present, the content type and the content digest are
	/// added to them and the signature covers their encoding (PKCS#7 section 9.3).
	/// </summary>
	public class SignerInformation
	{
		private X509Principal issuer;
		private BigInteger serialNumber;
		private System.String messageDigestAlgorithm;
		private System.String encryptionAlgorithm;
		/// <summary>
		/// Used only by getSignerInfo to encrypt the digest; it is never filled from a decoded
		/// SignerInfo.
		/// </summary>
		private java.security.PrivateKey privateKey;
		private AttributeList authenticatedAttributes;
		private AttributeList unauthenticatedAttributes;
		/// <summary>
		/// Null until the signer is signed or decoded; once it is set, getSignerInfo reuses it
		/// instead of encrypting again.
		/// </summary>
		private sbyte[] encryptedDigest;
		/// <summary>The attributes as decoded, kept so verification hashes the bytes that were signed.</summary>
		private ASN1Object encodedAuthenticatedAttributes;

		/// <summary>
		/// Only the issuer and serial number are known here; the digest and encryption algorithms
		/// stay null until their setters run, and getSignerInfo looks both up.
		/// </summary>
		public SignerInformation(java.security.cert.X509Certificate certificate)
		{
			this.issuer = new X509Principal(certificate.getIssuerDN());
			this.serialNumber = certificate.getSerialNumber();
		}

		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public SignerInformation(SignerInfo signerInfo)
		{
			try
			{
				this.issuer = new X509Principal(signerInfo.getIssuerAndSerialNumber().getIssuer());
				this.serialNumber = signerInfo.getIssuerAndSerialNumber().getSerialNumber().getValue();
				AlgorithmMap map = AlgorithmMap.getInstance();
				// AlgorithmMap turns the encoded identifiers back into algorithm names, the form
				// getSignerInfo and verifySignature hand to the provider factories.
				this.messageDigestAlgorithm = map.getAlgorithm(signerInfo.getDigestAlgorithm());
				this.encryptionAlgorithm = map.getAlgorithm(signerInfo.getDigestEncryptionAlgorithm());
				this.encryptedDigest = signerInfo.getEncryptedDigest().getByteArray();
				if (signerInfo.hasAuthenticatedAttributes())
				{
					SignerInfoAuthenticatedAttributes aa = signerInfo.getAuthenticatedAttributes();
					this.authenticatedAttributes = new AttributeList();
					// Attributes may arrive encoded as a SET or as a SEQUENCE; whichever came is
					// kept as encodedAuthenticatedAttributes and also read into the list.
					if (aa.isAaSet())
					{
						this.encodedAuthenticatedAttributes = aa.getAaSet();
						for (int i = 0; i < aa.getAaSet().size(); i++)
							this.authenticatedAttributes.addAttribute(X509Attribute.getInstance(aa.getAaSet().get(i)));
					}
					else
					{
						this.encodedAuthenticatedAttributes = aa.getAaSequence();
						for (int i = 0; i < aa.getAaSequence().size(); i++)
							this.authenticatedAttributes.addAttribute(X509Attribute.getInstance(aa.getAaSequence().get(i)));
					}
				}
				if (signerInfo.hasUnauthenticatedAttributes())
				{
					SignerInfoUnauthenticatedAttributes ua = signerInfo.getUnauthenticatedAttributes();
					this.unauthenticatedAttributes = new AttributeList();
					// Unsigned attributes are only read into the list; their encoding is not kept,
					// because no signature covers them.
					if (ua.isUaSet())
						for (int i = 0; i < ua.getUaSet().size(); i++)
							this.unauthenticatedAttributes.addAttribute(X509Attribute.getInstance(ua.getUaSet().get(i)));
					else
						for (int i = 0; i < ua.getUaSequence().size(); i++)
							this.unauthenticatedAttributes.addAttribute(X509Attribute.getInstance(ua.getUaSequence().get(i)));
				}
			}
			catch (X509Exception e)
			{
				// An attribute that cannot be decoded aborts the whole constructor with
				// PKCS7MessageException.
				throw new PKCS7MessageException("Error decoding signer info", e);
			}
		}

		public virtual X509Principal getIssuer()
		{
			return issuer;
		}

		public virtual BigInteger getSerialNumber()
		{
			return serialNumber;
		}

		public virtual System.String getMessageDigestAlgorithm()
		{
			return messageDigestAlgorithm;
		}

		public virtual void setMessageDigestAlgorithm(System.String messageDigestAlgorithm)
		{
			this.messageDigestAlgorithm = messageDigestAlgorithm;
		}

		public virtual System.String getEncryptionAlgorithm()
		{
			return encryptionAlgorithm;
		}

		public virtual void setEncryptionAlgorithm(System.String encryptionAlgorithm)
		{
			this.encryptionAlgorithm = encryptionAlgorithm;
		}

		public virtual void setPrivateKey(java.security.PrivateKey privateKey)
		{
			this.privateKey = privateKey;
		}

		public virtual AttributeList getAuthenticatedAttributes()
		{
			return authenticatedAttributes;
		}

		/// <summary>New attributes make the next getSignerInfo sign again.</summary>
		public virtual void setAuthenticatedAttributes(AttributeList authenticatedAttributes)
		{
			this.authenticatedAttributes = authenticatedAttributes;
			// Clearing the encoded form makes verifySignature on this object skip the attribute
			// check until getSignerInfo encodes the new list; the stored encrypted digest is left
			// as it is.
			this.encodedAuthenticatedAttributes = null;
		}

		public virtual AttributeList getUnauthenticatedAttributes()
		{
			return unauthenticatedAttributes;
		}

		public virtual void setUnauthenticatedAttributes(AttributeList unauthenticatedAttributes)
		{
			this.unauthenticatedAttributes = unauthenticatedAttributes;
		}

		public virtual sbyte[] getEncryptedDigest()
		{
			return encryptedDigest;
		}

		public virtual void clearEncryptedDigest()
		{
			// After this, the next getSignerInfo encrypts a fresh digest with the private key.
			this.encryptedDigest = null;
		}

		/// <summary>
		/// The bytes the digest covers: the content octets for version 1.5 and the whole encoding
		/// for 1.6, the rule PKCS7ContainerMessage.getContentBytes follows.
		/// </summary>
		private static sbyte[] getContentBytes(ContentInfo ci, int version)
		{
			// With no content, as for detached content, the digest is taken over zero bytes.
			if (ci.getContent() == null)
				return new sbyte[0];
			// Any version other than VERSION_1_5, not only 1.6, takes the whole encoding.
			return version == PKCS7Message.VERSION_1_5 ? ci.getContent().getContentBytes() : ci.getContent().getBytes();
		}

		private static Attribute createAttribute(ASN1ObjectIdentifier type, ASN1Object value)
		{
			Attribute attribute = new Attribute();
			attribute.setType(type);
			// Each attribute built here carries exactly one value.
			attribute.setValues(new Values().add(value));
			return attribute;
		}

		/// <summary>
		/// Digests the content, adds content type and digest to the authenticated attributes when
		/// there are any, and encrypts the DigestInfo with the private key. The encrypted digest is
		/// kept, so a second call without changes gives the same SignerInfo.
		/// </summary>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual SignerInfo getSignerInfo(ContentInfo ci, PKCS7ProviderConfiguration providerconf, int version)
		{
			try
			{
				AlgorithmMap map = AlgorithmMap.getInstance();
				SignerInfo si = new SignerInfo();
				// The SignerInfo version is 1, whichever message version is asked for.
				si.setVersion(1);
				IssuerAndSerialNumber isn = new IssuerAndSerialNumber();
				isn.setIssuer(issuer.getX509Name());
				isn.setSerialNumber(serialNumber);
				si.setIssuerAndSerialNumber(isn);
				DigestAlgorithmIdentifier dai = new DigestAlgorithmIdentifier();
				map.getMessageDigestAlgorithmIdentifier(messageDigestAlgorithm, dai);
				si.setDigestAlgorithm(dai);
				DigestEncryptionAlgorithmIdentifier deai = new DigestEncryptionAlgorithmIdentifier();
				map.getEncryptionAlgorithmIdentifier(encryptionAlgorithm, deai);
				si.setDigestEncryptionAlgorithm(deai);

				// The same MessageDigest serves both digests below: MessageDigest.digest resets it
				// after each call, so the second digest starts clean.
				java.security.MessageDigest md = providerconf.getSignerInfoSignMessageDigest().createMessageDigest(messageDigestAlgorithm);
				// Without authenticated attributes, this content digest is what gets signed; with
				// them, it becomes the value of the message digest attribute.
				sbyte[] toSign = md.digest(getContentBytes(ci, version));
				if (authenticatedAttributes != null)
				{
					java.util.List attrs = new java.util.ArrayList();
					// Content type goes first and message digest second, ahead of the caller's
					// attributes, so the encoded order is fixed.
					attrs.add(createAttribute(PKCS9Constants.PKCS_9_AT_CONTENTTYPE, ci.getContentType()));
					attrs.add(createAttribute(PKCS9Constants.PKCS_9_AT_MESSAGEDIGEST, new ASN1OctetString(toSign)));
					java.util.Iterator it = authenticatedAttributes.iterator();
					while (it.hasNext())
					{
						X509Attribute a = (X509Attribute) it.next();
						// Any caller copy of these two types is dropped, so each appears once and
						// holds the values just computed; for example, a stale messageDigest
						// supplied by the caller is replaced.
						if (!a.getAttributeType().Equals(PKCS9Constants.PKCS_9_AT_CONTENTTYPE) && !a.getAttributeType().Equals(PKCS9Constants.PKCS_9_AT_MESSAGEDIGEST))
							attrs.add(a.getAttribute());
					}
					SignerInfoAuthenticatedAttributes aa = new SignerInfoAuthenticatedAttributes();
					// Version 1.6 encodes a SEQUENCE OF and every other version a SET OF. The
					// object stored in encodedAuthenticatedAttributes is the one placed in the
					// SignerInfo, so the bytes hashed are the bytes sent.
					if (version != PKCS7Message.VERSION_1_6)
					{
						AaSet set = new AaSet();
						for (int i = 0; i < attrs.size(); i++)
							set.add((Attribute) attrs.get(i));
						aa.setAaSet(set);
						encodedAuthenticatedAttributes = set;
					}
					else
					{
						AaSequence seq = new AaSequence();
						for (int i = 0; i < attrs.size(); i++)
							seq.add((Attribute) attrs.get(i));
						aa.setAaSequence(seq);
						encodedAuthenticatedAttributes = seq;
					}
					si.setAuthenticatedAttributes(aa);
					// From here on, the signature covers the digest of the encoded attributes, not
					// the digest of the content.
					toSign = md.digest(encodedAuthenticatedAttributes.getBytes());
				}
				// A stored encrypted digest, from decoding or from an earlier call, is reused
				// without encrypting, so the private key is only needed on the first call or after
				// clearEncryptedDigest.
				if (encryptedDigest == null)
				{
					// DigestInfo pairs the digest algorithm identifier with the digest; encrypting
					// its encoding with the private key forms the signature value.
					DigestInfo di = new DigestInfo();
					di.setDigestAlgorithm(dai);
					di.setDigest(toSign);
					javax.crypto.Cipher cipher = providerconf.getSignerInfoSignAssymCipherFactory().createCipher(encryptionAlgorithm);
					cipher.init(javax.crypto.Cipher.ENCRYPT_MODE, privateKey);
					encryptedDigest = cipher.doFinal(di.getBytes());
				}
				si.setEncryptedDigest(encryptedDigest);
				// An empty list writes no unauthenticated field at all, the same as null.
				if (unauthenticatedAttributes != null && unauthenticatedAttributes.size() > 0)
				{
					SignerInfoUnauthenticatedAttributes ua = new SignerInfoUnauthenticatedAttributes();
					java.util.Iterator it = unauthenticatedAttributes.iterator();
					// The same version rule applies as for the authenticated attributes: SEQUENCE
					// for 1.6 and SET otherwise, in iteration order.
					if (version != PKCS7Message.VERSION_1_6)
					{
						UaSet set = new UaSet();
						while (it.hasNext())
							set.add(((X509Attribute) it.next()).getAttribute());
						ua.setUaSet(set);
					}
					else
					{
						UaSequence seq = new UaSequence();
						while (it.hasNext())
							seq.add(((X509Attribute) it.next()).getAttribute());
						ua.setUaSequence(seq);
					}
					si.setUnauthenticatedAttributes(ua);
				}
				return si;
			}
			catch (EncodingException e)
			{
				// Only encoding failures are wrapped here; cipher and digest errors surface as
				// GeneralSecurityException.
				throw new PKCS7MessageException("Error encoding signer info", e);
			}
		}

		/// <summary>
		/// Decrypts the DigestInfo with the key and compares it with the digest of the content, or
		/// of the authenticated attributes after their message digest is checked against the
		/// content. A mismatch throws SignatureException.
		/// </summary>
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public virtual void verifySignature(java.security.PublicKey key, ContentInfo ci, PKCS7ProviderConfiguration providerconf, int version)
		{
			try
			{
				java.security.MessageDigest md = providerconf.getSignerInfoVerMessageDigest().createMessageDigest(messageDigestAlgorithm);
				// The content is digested the same way getSignerInfo digested it for the same
				// version, so verifying with a different version than signing gives a different
				// digest.
				sbyte[] signedDigest = md.digest(getContentBytes(ci, version));
				// This test keys on the encoded attributes, not the list: a signer built from a
				// certificate whose attributes were set but never signed checks only the content
				// digest.
				if (encodedAuthenticatedAttributes != null)
				{
					X509Attribute a = authenticatedAttributes.getAttribute(PKCS9Constants.PKCS_9_AT_MESSAGEDIGEST.ToString());
					if (a == null)
						throw new java.security.SignatureException("Message digest attribute missing");
					// Only the first value is compared. After decoding it may be a generic
					// ASN1Any, whose content is copied into an octet string to read its bytes.
					ASN1Object v = a.getAttributeValues()[0];
					ASN1OctetString os = v as ASN1OctetString;
					if (os == null)
					{
						os = new ASN1OctetString();
						((ASN1Any) v).copyContent(os);
					}
					if (!br.com.prinodor.misc.Arrays.equals(os.getByteArray(), signedDigest))
						throw new java.security.SignatureException("Message digest does not match the content");
					// Once the attribute matches the content, the signature is checked against the
					// digest of the attributes as they were received.
					signedDigest = md.digest(encodedAuthenticatedAttributes.getBytes());
				}
				javax.crypto.Cipher cipher = providerconf.getSignerInfoVerAssymCipherFactory().createCipher(encryptionAlgorithm);
				cipher.init(javax.crypto.Cipher.DECRYPT_MODE, key);
				DigestInfo di = new DigestInfo();
				// Decrypting with the public key recovers the encoded DigestInfo, which is decoded
				// to reach the signed digest.
				di.decode(cipher.doFinal(encryptedDigest));
				if (!br.com.prinodor.misc.Arrays.equals(di.getDigest().getByteArray(), signedDigest))
					throw new java.security.SignatureException("Signature does not verify");
			}
			catch (EncodingException e)
			{
				// Encoding errors come from building the bytes to hash and decoding errors from a
				// DigestInfo that does not parse; both become PKCS7MessageException.
				throw new PKCS7MessageException("Error encoding signer info", e);
			}
			catch (DecodingException e)
			{
				throw new PKCS7MessageException("Error decoding signature", e);
			}
		}

		public virtual void toString(java.lang.StringBuffer sb, System.String tab)
		{
			// Prints only a count of the authenticated attributes; the unauthenticated attributes,
			// the key and the encrypted digest are left out.
			sb.append("\n" + tab + "[SignerInformation");
			sb.append("\n" + tab + "\tissuer: " + issuer);
			sb.append("\n" + tab + "\tserialNumber: " + serialNumber);
			sb.append("\n" + tab + "\tdigest: " + messageDigestAlgorithm + " encryption: " + encryptionAlgorithm);
			if (authenticatedAttributes != null)
				sb.append("\n" + tab + "\tauthenticatedAttributes: " + authenticatedAttributes.size());
			sb.append("\n" + tab + "]");
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
