/*
 * Builds and checks PKCS#7 DigestedData. getASN1Content takes the inner message's ContentInfo and
 * hashes its content with the chosen algorithm, SHA1 unless changed. It then stores the algorithm
 * identifier, version 0 and the hash. decode reverses this: it reads the structure, rejects any
 * version but 0, recomputes the hash over the embedded content and compares it with the stored
 * one. Only then does it build the inner message. The last hash computed or read is kept for
 * toStringValue.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
	using asn1;
	using br.com.prinodor.asn1;
	using br.com.prinodor.misc;
	using br.com.prinodor.pkix.x509;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using global::com.ms.vjsharp.cor;
	using System;
	
	public class PKCS7DigestedMessage:PKCS7ContainerMessage
	{
		public static readonly System.String OID;
		/// <summary>
		/// The only version getASN1Content writes and decode accepts.
		/// </summary>
		public const int DD_VER_0 = 0;
		/// <summary>
		/// One name serves both the AlgorithmMap lookup for the identifier and createMessageDigest,
		/// so the two always agree.
		/// </summary>
		private System.String messageDigestAlgorithm;
		/// <summary>
		/// Null until an encode or decode runs. After encoding it holds the computed hash, after
		/// decoding the stored hash that matched.
		/// </summary>
		private sbyte[] digestBytes;
		
		public PKCS7DigestedMessage():base()
		{
			messageDigestAlgorithm = "SHA1";
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;")]
		public PKCS7DigestedMessage(PKCS7Message subMessage):base(subMessage)
		{
			messageDigestAlgorithm = "SHA1";
		}
		[JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		[JavaFlags(0x4)]
		public override ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf)
		{
			DigestedData content = new DigestedData();
			// The hash is taken over this same ContentInfo, so the digest written matches the
			// content that is embedded.
			ContentInfo info = getSubMessage().getContentInfo();
			content.setContentInfo(info);
			AlgorithmMap map = AlgorithmMap.getInstance();
			DigestAlgorithmIdentifier aid = new DigestAlgorithmIdentifier();
			try
			{
				// AlgorithmMap fills aid in place from the algorithm name.
				map.getAlgorithmIdentifier(messageDigestAlgorithm, aid);
				content.setDigestAlgorithm(aid);
                content.setVersion(DD_VER_0);
                // Encoding gets its digest from getDigestedMsgCodMessageDigest; decode uses the
                // separate getDigestedMsgDecMessageDigest factory.
                java.security.MessageDigest md = providerconf.getDigestedMsgCodMessageDigest().createMessageDigest(messageDigestAlgorithm);
                MessageDigestEncodingTarget target = new MessageDigestEncodingTarget(md);
                target.addByteSource(getContentByteSource(info));
                // getDigest closes the target, so each call to this method creates a fresh target
                // and digest.
                digestBytes = target.getDigest();
				content.setDigest(digestBytes);
				return content;
			}
            catch (ASN1Exception e)
			{
				throw new PKCS7MessageException(e);
			}
            catch (java.security.NoSuchAlgorithmException nsae)
			{
				throw new PKCS7MessageException(nsae);
			}
            catch (java.security.NoSuchProviderException nspe)
			{
				throw new PKCS7MessageException(nspe);
			}
		}
		[JavaFlags(0x4)]
		public override ContentType getASN1ContentType()
		{
			return new ContentType(PKCS7Constants.DIGESTEDDATA.ToString());
		}
		[JavaFlags(0x4)]
		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs7/PKCS7MessageException;java/security/GeneralSecurityException;")]
		public override void  decode(ASN1Any content, PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				DigestedData cont = new DigestedData();
				content.copyContent(cont);
				// The version is checked before any hashing, so an unsupported structure is
				// rejected without reading its content.
				if (cont.getVersion().getValue().intValue() != DD_VER_0)
					throw new PKCS7MessageException("Unsupported DigestData version (" + cont.getVersion().getValue().intValue() + ")");
				AlgorithmMap map = AlgorithmMap.getInstance();
				// The algorithm named in the message replaces the configured one, so a later
				// getASN1Content call uses it too.
				messageDigestAlgorithm = map.getAlgorithm(cont.getDigestAlgorithm());
				java.security.MessageDigest md = providerconf.getDigestedMsgDecMessageDigest().createMessageDigest(messageDigestAlgorithm);
				ContentInfo info = cont.getContentInfo();
				MessageDigestEncodingTarget target = new MessageDigestEncodingTarget(md);
				target.addByteSource(getContentByteSource(info));
				sbyte[] calcDigest = target.getDigest();
				digestBytes = cont.getDigest().getByteArray();
				// Arrays.equals compares the contents element by element. On a mismatch the
				// exception is thrown before setSubMessage, so the previous inner message stays in
				// place.
				if (!Arrays.equals(calcDigest, digestBytes))
					throw new PKCS7MessageException("Digest invalido");
				// The inner message is built only after the digest matched.
				PKCS7Message message = getInstance(info, provider);
				setSubMessage(message);
			}
            catch (ASN1Exception e)
			{
				throw new PKCS7MessageException(e);
			}
            catch (java.security.NoSuchAlgorithmException nsae)
			{
				throw new PKCS7MessageException(nsae);
			}
            catch (java.security.NoSuchProviderException nspe)
			{
				throw new PKCS7MessageException(nspe);
			}
		}
		/// <summary>
		/// Takes effect on the next getASN1Content call; decode overwrites it with the algorithm
		/// from the message.
		/// </summary>
		public virtual void  setMessageDigestAlgorithm(System.String name)
		{
			messageDigestAlgorithm = name;
		}
		[JavaFlags(0x4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n");
			// Prints the constant, which matches any decoded message because decode accepts only
			// version 0.
			sb.append(tab + "version: " + DD_VER_0 + "\n");
			sb.append(tab + "provider: ").append(provider).append("\n");
			sb.append(tab + "digestAlgorithm: ").append(messageDigestAlgorithm).append("\n");
			sb.append(tab + "contentInfo: ");
			if (getSubMessage() != null)
				getSubMessage().toString(sb, tab + "\t");
			else
				sb.append("null");
			sb.append("\n" + tab + "digest: ");
			// The hash is printed as hex, or a placeholder before any encode or decode has set it.
			if (digestBytes != null)
				Tools.toHex(sb, tab + "\t", digestBytes);
			else
				sb.append("not created yet\n");
		}
	}
}
