/*
 * Identifies a responder by the SHA-1 hash of its public key. The hash either comes from a decoded
 * ResponderID of the byKey choice or is computed from the responder's certificate. When no
 * ResponderID was decoded, getResponderID builds the ASN.1 form from the hash. identifyThisCert
 * compares hashes by building a fresh ResponderKeyHash from the candidate certificate.
 */
namespace br.com.prinodor.pkix.ocsp
{
	using System;
	public partial class ResponderKeyHash : ResponderIdentifier
	{
		private br.com.prinodor.pkix.ocsp.asn1.ResponderID responderID;
		private  sbyte[] keyHash;
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		public ResponderKeyHash(br.com.prinodor.pkix.ocsp.asn1.ResponderID responderID)
		{
			if (responderID == null)
				throw new java.lang.IllegalArgumentException("responderID cannot be null");
			if (((br.com.prinodor.asn1.ASN1Choice) responderID).which() != 1)
				throw new java.lang.IllegalArgumentException("responderID must be 'byKey'");
			sbyte[] key = ((br.com.prinodor.asn1.ASN1OctetString) responderID.getByKey()).getByteArray();
			if (key == null || key.Length != 20)
				throw new OCSPEncodingException("Invalid keyHash value");
			this.keyHash = key;
			this.responderID = responderID;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPEncodingException;java/security/NoSuchAlgorithmException;")]
		public ResponderKeyHash(java.security.cert.X509Certificate responderCert)
		{
			ResponderKeyHash _this = this;
			if (!(responderCert is br.com.prinodor.pkix.x509.X509CertificateImpl))
			{
				try
				{
					responderCert = new br.com.prinodor.pkix.x509.X509CertificateImpl(responderCert);
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new OCSPEncodingException("Invalid certificate", e);
				}
			}
			sbyte[] subPubKey = null;
			try
			{
				subPubKey = _this.getPublicKeyDerEncoded((br.com.prinodor.pkix.x509.X509CertificateImpl) responderCert);
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				throw new OCSPEncodingException("Invalid certificate content", e);
			}
			// "SHA" names SHA-1 in the Java security API, which produces the 20 bytes the other
			// constructor requires.
			java.security.MessageDigest sha1 = java.security.MessageDigest.getInstance("SHA");
			this.keyHash = sha1.digest(subPubKey);
		}
		public override br.com.prinodor.pkix.ocsp.asn1.ResponderID getResponderID()
		{
			if (responderID == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.ResponderID asnResponderID = new br.com.prinodor.pkix.ocsp.asn1.ResponderID();
				asnResponderID.setByKey(keyHash);
				this.responderID = asnResponderID;
			}
			return responderID;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		private sbyte[] getPublicKeyDerEncoded(br.com.prinodor.pkix.x509.X509CertificateImpl cert)
		{
			br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo subPubKeyInfo = cert.getASN1Certificate().getTbsCertificate().getSubjectPublicKeyInfo();
			if (subPubKeyInfo == null)
				throw new br.com.prinodor.pkix.x509.X509Exception("Certificate was not fullfilled. PublicKey not found");
			return subPubKeyInfo.getSubjectPublicKey().getContent();
		}
		/// <summary>
		/// True when the SHA-1 of the certificate's public key is this key hash.
		/// </summary>
		public override System.Boolean identifyThisCert(java.security.cert.X509Certificate cert)
		{
			try
			{
				// A certificate that cannot be converted or hashed counts as a non-match instead
				// of throwing.
				return br.com.prinodor.misc.Arrays.equals(keyHash, new ResponderKeyHash(cert).getKeyHash());
			}
			catch (OCSPEncodingException)
			{
				return false;
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				return false;
			}
		}
		
		public virtual sbyte[] getKeyHash()
		{
			return keyHash;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public  override System.String _toString()
		{
			return "byKey: " + br.com.prinodor.misc.Tools.toHexLine(keyHash);
		}
	}
}
