/*
 * Builds and checks the password-based MAC that protects a PKCS#12 PFX. A message is either parsed
 * from encoded auth-safe bytes plus their MacData, keeping the salt, iteration count and stored
 * MAC for verify, or built from a PKCS12AuthSafe and turned into a PFX by encodePFX. encodePFX
 * encodes the auth safe, computes the MAC over those bytes and records it. Both paths end in
 * calcDigest, which keys a MAC with the password, salt and iteration count, so setPassword must be
 * called before verify or encodePFX. A salt is generated only when none was set or parsed.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using ASN1Any = br.com.prinodor.asn1.ASN1Any;
	using ASN1Null = br.com.prinodor.asn1.ASN1Null;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using CryptoFactory = br.com.prinodor.jca.CryptoFactory;
	using Arrays = br.com.prinodor.misc.Arrays;
	using Tools = br.com.prinodor.misc.Tools;
	using MacData = br.com.prinodor.pkcs.pkcs12.asn1.MacData;
	using PFX = br.com.prinodor.pkcs.pkcs12.asn1.PFX;
	using PKCS7RawMessage = br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage;
	using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
	using DigestAlgorithmIdentifier = br.com.prinodor.pkcs.pkcs7.asn1.DigestAlgorithmIdentifier;
	using DigestInfo = br.com.prinodor.pkcs.pkcs7.asn1.DigestInfo;
	using Category = org.apache.log4j.Category;
	using StringBuffer = java.lang.StringBuffer;
	using GeneralSecurityException = java.security.GeneralSecurityException;
	using InvalidAlgorithmParameterException = java.security.InvalidAlgorithmParameterException;
	using InvalidKeyException = java.security.InvalidKeyException;
	using Key = java.security.Key;
	using NoSuchAlgorithmException = java.security.NoSuchAlgorithmException;
	using SecureRandom = java.security.SecureRandom;
	using Security = java.security.Security;
	using Mac = javax.crypto.Mac;
	using PBEParameterSpec = javax.crypto.spec.PBEParameterSpec;
	using SecretKeySpec = javax.crypto.spec.SecretKeySpec;
	public class PKCS12MacAuthMessage : AuthenticatedMessage
	{
		/// <summary>
		/// Digest algorithm identifier written into the DigestInfo of the MacData that encodePFX
		/// produces.
		/// </summary>
		private const string SHA1_ALG = "1.3.14.3.2.26";
		/// <summary>
		/// Length in bytes of the random salt that checkSalt creates.
		/// </summary>
		private const int DEFAULT_SALT_SIZE = 10;
		private static readonly Category cat = Category.getInstance(typeof(PKCS12MacAuthMessage));
		private PKCS12AuthSafe authSafe;
		private sbyte[] salt;
		/// <summary>
		/// Default for messages built here; the MacData constructor replaces it with the stored
		/// count.
		/// </summary>
		private int iterationCount = 2000;
		private sbyte[] password;
		private sbyte[] macValue;
		/// <summary>
		/// The exact bytes the MAC covers: the encoded auth safe as parsed, or as produced by the
		/// latest encodePFX.
		/// </summary>
		private sbyte[] data;
		/// <exception cref="PKCS12Exception"/>
		public PKCS12MacAuthMessage(sbyte[] data, MacData md)
		{
			// The bytes are both decoded into the auth safe and kept raw, because verify must MAC
			// the original bytes and not a re-encoding of them.
			this.authSafe = new PKCS12AuthSafe(data);
			this.data = data;
			iterationCount = md.getIterations().getValue().intValue();
			this.salt = md.getMacSalt().getByteArray();
			DigestInfo digInfo = md.getMac();
			// The stored MAC is taken from the digest field of the DigestInfo, and verify compares
			// against it.
			macValue = ((ASN1OctetString) digInfo.getDigest()).getByteArray();
		}

		public PKCS12MacAuthMessage(PKCS12AuthSafe authSafe)
		{
			this.authSafe = authSafe;
		}

		public virtual void setSalt(sbyte[] salt)
		{
			// setSalt and getSalt copy the array, so changes to the caller's array and the salt
			// held here stay independent.
			this.salt = (sbyte[])salt.Clone();
		}

		public virtual sbyte[] getSalt()
		{
			return (sbyte[])salt.Clone();
		}

		public virtual void setIterationCount(int iterationCount)
		{
			this.iterationCount = iterationCount;
		}

		public virtual int getIterationCount()
		{
			return iterationCount;
		}

		public virtual void setPassword(sbyte[] password)
		{
			// Keeps the caller's array itself and not a copy, so later changes to that array
			// change the MAC key.
			this.password = password;
		}

		public virtual void setPassword(char[] password)
		{
			// The cast keeps only the low eight bits of each char, so 'A' (0x41) becomes the byte
			// 0x41.
			this.password = new sbyte[password.Length];
			for (int i = 0;i < password.Length;i++)
			{
				this.password[i] = (sbyte) password[i];
			}
		}

		public virtual sbyte[] getMacValue()
		{
			if (macValue != null)
			{
				return (sbyte[]) macValue.Clone();
			}
			else
			{
				return null;
			}
		}

		public virtual PKCS12AuthSafe getAuthSafe()
		{
			return authSafe;
		}

		public virtual void setAuthSafe(PKCS12AuthSafe authSafe)
		{
			this.authSafe = authSafe;
		}

		/// <exception cref="PKCS12Exception"/>
		public virtual bool verify()
		{
			cat.info("calculating digest on :" + (data == null ? 0 : data.Length) + " bytes");
			// Recomputes the MAC over the raw parsed bytes with the current password, salt and
			// iteration count, then compares it byte for byte with the stored MAC. A wrong
			// password gives false, not an exception.
			sbyte[] md = calcDigest(data);
			if (!Arrays.equals(this.macValue, md))
			{
				cat.info("Differente mac values :\n\t" + "Calculated:" + Tools.toHex(md) + "\n\t" + "Given     :" + Tools.toHex(this.macValue));
				return false;
			}
			return true;
		}

		/// <exception cref="PKCS12Exception"/>
		public virtual PFX encodePFX()
		{
			PFX ret = new PFX();
			// Encoding first sets data, so the MAC below covers exactly the bytes placed in the
			// PFX's auth safe.
			data = authSafe.getEncoded();
			PKCS7RawMessage msg = new PKCS7RawMessage(data);
			try
			{
				ret.setAuthSafe(msg.getContentInfo());
			}
			catch (GeneralSecurityException ex)
			{
				throw new PKCS12Exception("Error encoding AuthSafe", ex);
			}
			MacData md = new MacData();
			// Fixes the salt before it is written into MacData. calcDigest reads the same field,
			// so the salt written and the salt used for the MAC match.
			checkSalt();
			md.setMacSalt(salt);
			md.setIterations(iterationCount);
			// generateDigestInfo also sets macValue, so getMacValue returns the new MAC
			// afterwards.
			md.setMac(generateDigestInfo(data));
			ret.setMacData(md);
			return ret;
		}

		/// <exception cref="PKCS12Exception"/>
		private DigestInfo generateDigestInfo(sbyte[] data)
		{
			DigestInfo digInfo = new DigestInfo();
			DigestAlgorithmIdentifier digAlgId = new DigestAlgorithmIdentifier();
			digAlgId.setAlgorithm(SHA1_ALG);
			// The digest algorithm parameters are encoded as an ASN.1 NULL.
			digAlgId.setParameters(new ASN1Any(ASN1Null.getCachedBytes()));
			digInfo.setDigestAlgorithm(digAlgId);
			macValue = calcDigest(data);
			digInfo.setDigest(macValue);
			return digInfo;
		}

		private void checkSalt()
		{
			// Creates a salt only when none exists. A parsed or set salt is kept, and a generated
			// one is reused by later calls.
			if (this.salt == null)
			{
				this.salt = new sbyte[DEFAULT_SALT_SIZE];
				new SecureRandom().nextBytes(salt);
			}
		}

		/// <exception cref="PKCS12Exception"/>
		private sbyte[] calcDigest(sbyte[] data)
		{
			checkSalt();

			// The salt and iteration count reach the MAC as PBE parameters. The password bytes
			// become a key object under the "PBM" algorithm name for the MAC created by
			// CryptoFactory.
			PBEParameterSpec ps = new PBEParameterSpec(salt, iterationCount);
			Key key = new SecretKeySpec(password, "PBM");
			try
			{
				Mac hmac = CryptoFactory.getFactory().createMac("PBM-PKCS12WithSHA1AndHMACwithSHA1");
				hmac.init(key, ps);
				hmac.update(data);
				sbyte[] macData = hmac.doFinal();
				if (cat.isInfoEnabled())
				{
					cat.info("Resulting digest:" + Tools.toHex(macData));
				}
				return macData;
			}
			catch (NoSuchAlgorithmException e)
			{
				cat.error("PBMac HMAC SHA1 not found", e);
				throw new PKCS12Exception("PBMac HMAC SHA1 not found", e);
			}
			catch (InvalidAlgorithmParameterException e)
			{
				cat.error("Invalid parameter spec", e);
				throw new PKCS12Exception("Invalid parameter spec", e);
			}

			catch (InvalidKeyException e)
			{
				cat.error("Invalid PBMac key", e);
				throw new PKCS12Exception("Invalid PBMac key", e);
			}
		}

		public virtual void toString(StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[PKCS12MacAuthMessage\n");
			sb.append(tab + "\titeration count:" + iterationCount + "\n");
			sb.append(tab + "\tsalt:");
			Tools.toHex(sb, tab + "\t\t", salt);
			// The MAC line is printed only once a MAC exists, that is after parsing or after
			// encodePFX.
			if (macValue != null)
			{
				sb.append("\n" + tab + "\tmac value:");
				Tools.toHex(sb, tab + "\t\t", macValue);
			}
			sb.append("\n");
			authSafe.toString(sb, tab + "\t");

			sb.append("\n" + tab + "]");
		}
		/// <exception cref="CloneNotSupportedException"/>
		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
