/*
 * Represents an OCSP request that is either built up in memory through setRequestorName,
 * addCertificateToCheck and sign, or parsed from DER bytes by the byte-array constructor. Parsing
 * goes through decode and decodeTBSRequest, which fill the fields from the ASN.1 objects. Building
 * goes the other way: getTBSRequest and getRequest assemble the ASN.1 objects from the fields on
 * first use and cache them. The cached tbsRequest, request and encodedRequest are not reset when
 * fields change later. So the requestor name, certificates and extensions must be set before sign
 * or getEncoded first runs, and sign must run before getEncoded for the signature to be included.
 * verify checks the signature over the same to-be-signed bytes that sign produces.
 */
namespace br.com.prinodor.pkix.ocsp
{
	using System;
	public partial class OCSPRequest
	{
		/// <summary>
		/// Signature block, set by sign or by decoding a signed request; null for an unsigned
		/// request.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.Signature signature;
		/// <summary>
		/// Cached ASN.1 to-be-signed part; once set, getTBSRequest returns it as is instead of
		/// rebuilding it.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.TBSRequest tbsRequest;
		private br.com.prinodor.pkix.ocsp.asn1.OCSPRequest request;
		/// <summary>
		/// Cached DER bytes. After decoding it holds the original input, so getEncoded returns
		/// exactly those bytes rather than a re-encoding.
		/// </summary>
		private sbyte[] encodedRequest;
		private br.com.prinodor.pkix.x509.X509Principal requestorName;
		private br.com.prinodor.pkix.x509.X509Extensions extensions;
		/// <summary>
		/// CertificateStatusRequest entries, kept in the order they were added or decoded.
		/// </summary>
		private java.util.ArrayList requestList;
		/// <summary>
		/// Starts with no requestor name, no signature and an empty extension set, so getTBSRequest
		/// can call extensions.getNonCritical without a null check.
		/// </summary>
		public OCSPRequest()
		{
			extensions = new br.com.prinodor.pkix.x509.X509Extensions();
			requestList = new java.util.ArrayList();
		}
		/// <summary>
		/// Runs the empty constructor first, so requestList and extensions exist before decoding
		/// appends to them.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		public OCSPRequest(sbyte[] encoded):this()
		{
			OCSPRequest _this = this;
			_this.decode(encoded);
		}
		/// <summary>
		/// An ASN.1 decoding failure is rethrown as OCSPException. The input bytes are stored only
		/// after parsing succeeds, and the parsed structure is then mapped onto the fields.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		private void decode(sbyte[] encoded)
		{
			OCSPRequest _this = this;
			br.com.prinodor.pkix.ocsp.asn1.OCSPRequest asnRequest = new br.com.prinodor.pkix.ocsp.asn1.OCSPRequest();
			try
			{
				asnRequest.decode(encoded);
			}
			catch (br.com.prinodor.asn1.DecodingException e)
			{
				throw new OCSPException("Failure on decoding request", e);
			}
			encodedRequest = encoded;
			_this.decode(asnRequest);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		private void decode(br.com.prinodor.pkix.ocsp.asn1.OCSPRequest request)
		{
			// The to-be-signed part must be decoded first, because that step sets requestorName,
			// which the signed-request check below reads.
			OCSPRequest _this = this;
			this.request = request;
			_this.decodeTBSRequest(this.request.getTbsRequest());
			// A signed request that carries no requestor name is rejected.
			if (request.hasOptionalSignature())
			{
				if (requestorName == null)
					throw new OCSPException("A signed OCSP Request messsage must inform the requestor's name");
				signature = request.getOptionalSignature();
			}
		}
		/// <summary>
		/// Wraps each certificate carried in the signature block as an X509CertificateImpl. Returns
		/// an empty list when there is no signature or it has no certificates; a certificate that
		/// fails to wrap propagates X509Exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual java.util.List getSignerCerts()
		{
			java.util.List certs = new java.util.ArrayList();
			if (signature != null && signature.hasCerts())
			{
				int total = ((br.com.prinodor.asn1.ASN1SequenceOf) signature.getCerts()).size();
				if (total > 0)
				{
					for (int i = 0; i < total; i++)
						certs.add(new br.com.prinodor.pkix.x509.X509CertificateImpl(signature.getCerts().get(i)));
				}
			}
			return certs;
		}
		/// <summary>
		/// Verifies the signature over the re-encoded to-be-signed part; a mismatch is reported
		/// by throwing SignatureException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("4;br/com/prinodor/pkix/ocsp/OCSPEncodingException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;java/security/SignatureException;")]
		public virtual void verify(java.security.cert.X509Certificate signerCert)
		{
			OCSPRequest _this = this;
			sbyte[] bytes = null;
			try
			{
				// For a decoded request this re-encodes the parsed to-be-signed part, since
				// getTBSRequest returns the cached object set by decodeTBSRequest.
				bytes = _this.getTBSRequest().getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new OCSPEncodingException("Failure enconding OCSP Request's to be signed part", e);
			}
			// The signature's algorithm identifier is mapped to an algorithm name, which selects
			// the verifier implementation.
			string sigAlgName = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithm(signature.getSignatureAlgorithm());
			java.security.Signature sig = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(sigAlgName);
			sig.initVerify(((java.security.cert.Certificate) signerCert).getPublicKey());
			sig.update(bytes);
			if (!sig.verify(signature.getSignature().getContent()))
				throw new java.security.SignatureException("OCSP Request signature does not match the signer's key");
		}
		/// <summary>
		/// Copies the requestor name, the request entries and the extensions from the parsed
		/// to-be-signed part. Entries are appended to requestList, so this step relies on the list
		/// still being empty from the constructor.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		private void decodeTBSRequest(br.com.prinodor.pkix.ocsp.asn1.TBSRequest tbsRequest)
		{
			this.tbsRequest = tbsRequest;
			if (tbsRequest.hasRequestorName())
			{
				try
				{
					// A requestor name that fails to convert is reported as OCSPEncodingException.
					requestorName = new br.com.prinodor.pkix.x509.X509Principal(tbsRequest.getRequestorName().getDirectoryName());
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new OCSPEncodingException("Failure on decodinf RequestorName.", e);
				}
			}
			br.com.prinodor.pkix.ocsp.asn1.RequestList asnRequestList = tbsRequest.getRequestList();
			if (asnRequestList.size() > 0)
			{
				for (int i = 0; i < asnRequestList.size(); i++)
					requestList.add(new CertificateStatusRequest(asnRequestList.get(i)));
			}
			if (tbsRequest.hasRequestExtensions())
			{
				try
				{
					// If X509UnsupportedExtensionException is thrown, it is swallowed and the
					// empty set from the constructor stays in place. Any other X509Exception
					// aborts decoding.
					extensions = new br.com.prinodor.pkix.x509.X509Extensions(tbsRequest.getRequestExtensions(), true);
				}
				catch (br.com.prinodor.pkix.x509.X509UnsupportedExtensionException)
				{
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new OCSPEncodingException("Failure on decoding request's extensions.", e);
				}
				// Any critical extension that the extension set reports as unsupported makes the
				// whole request fail.
				if (extensions.getUnsupportedCriticalExtensions().size() > 0)
					throw new OCSPException("Request has critical unrecognized extensions");
			}
		}
		/// <summary>
		/// Returns the cached bytes if there are any, either the decoded input or an earlier
		/// encoding. Otherwise it encodes the structure from getRequest once and caches the result.
		/// Later changes to the fields do not alter the bytes returned.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		public virtual sbyte[] getEncoded()
		{
			OCSPRequest _this = this;
			if (encodedRequest == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.OCSPRequest ocspRequest = _this.getRequest();
				try
				{
					encodedRequest = ocspRequest.getBytes();
				}
				catch (br.com.prinodor.asn1.EncodingException e)
				{
					throw new OCSPEncodingException("Failure encoding OCSP Request", e);
				}
			}
			return encodedRequest;
		}
		public virtual br.com.prinodor.pkix.x509.X509Extensions getExtensions()
		{
			return extensions;
		}
		public virtual void setRequestorName(br.com.prinodor.pkix.x509.X509Principal name)
		{
			requestorName = name;
		}
		public virtual br.com.prinodor.pkix.x509.X509Principal getRequestorName()
		{
			return requestorName;
		}
		/// <summary>
		/// Builds the outer ASN.1 request from the to-be-signed part, plus the signature if sign
		/// has already run, and caches it. A signature added after this runs is not included.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		private br.com.prinodor.pkix.ocsp.asn1.OCSPRequest getRequest()
		{
			OCSPRequest _this = this;
			if (request == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.OCSPRequest ocspRequest = new br.com.prinodor.pkix.ocsp.asn1.OCSPRequest();
				ocspRequest.setTbsRequest(_this.getTBSRequest());
				if (signature != null)
					ocspRequest.setOptionalSignature(signature);
				request = ocspRequest;
			}
			return request;
		}
		/// <summary>
		/// Builds and caches the ASN.1 to-be-signed part from the fields. The requestor name is
		/// written as a directory-name GeneralName and the entries are written in list order.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		private br.com.prinodor.pkix.ocsp.asn1.TBSRequest getTBSRequest()
		{
			if (tbsRequest == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.TBSRequest asnTBSRequest = new br.com.prinodor.pkix.ocsp.asn1.TBSRequest();
				if (requestorName != null)
				{
					br.com.prinodor.pkix.x509.imp.asn1.GeneralName genName = new br.com.prinodor.pkix.x509.imp.asn1.GeneralName();
					genName.setDirectoryName(requestorName.getX509Name());
					asnTBSRequest.setRequestorName(genName);
				}
				// When there are no entries, no request list is set on the ASN.1 object.
				if (requestList.size() > 0)
				{
					br.com.prinodor.pkix.ocsp.asn1.RequestList asnReqList = new br.com.prinodor.pkix.ocsp.asn1.RequestList();
					for (int i = 0; i < requestList.size(); i++)
						asnReqList.add(((CertificateStatusRequest) (object) requestList.get(i)).getRequest());
					asnTBSRequest.setRequestList(asnReqList);
				}
				// Critical extensions are left out of the encoded request. A non-empty set of
				// non-critical extensions becomes the request extensions.
				br.com.prinodor.pkix.x509.X509Extensions nonCrits = extensions.getNonCritical();
				if (nonCrits.size() > 0)
				{
					try
					{
						asnTBSRequest.setRequestExtensions(nonCrits.getASN1Extensions());
					}
					catch (br.com.prinodor.pkix.x509.X509Exception e)
					{
						throw new OCSPEncodingException("Failure on encoding Request Extensions", e);
					}
				}
				tbsRequest = asnTBSRequest;
			}
			return tbsRequest;
		}
		/// <summary>
		/// Signs the DER of the to-be-signed part with the definition's private key and algorithm,
		/// using the named provider when one is given, and stores the result as the signature
		/// block. The requestor name must be set first, matching the check decode applies to signed
		/// requests.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("6;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;java/security/InvalidKeyException;java/security/SignatureException;")]
		public virtual void sign(SignatureDefinitions def)
		{
			OCSPRequest _this = this;
			if (def == null)
				throw new java.lang.IllegalArgumentException("Signature parameterd must be not null");
			if (getRequestorName() == null)
				throw new OCSPException("The requestorName must be informed before signing");
			sbyte[] bytes = null;
			try
			{
				bytes = _this.getTBSRequest().getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new OCSPEncodingException("Failure enconding OCSP Request's to be signed part", e);
			}
			java.security.Signature sig = null;
			string provName = def.getProviderName();
			if (provName != null)
				sig = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(def.getSigningAlgorithmName(), provName);
			else
				sig = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(def.getSigningAlgorithmName());
			sig.initSign(def.getPrivateKey());
			sig.update(bytes);
			sbyte[] sigResult = sig.sign();
			br.com.prinodor.pkix.ocsp.asn1.Signature asn1Sig = new br.com.prinodor.pkix.ocsp.asn1.Signature();
			// The signature block records the raw signature bytes as a bit string, together with
			// the algorithm OID taken from the definition.
			asn1Sig.setSignature(new br.com.prinodor.asn1.CommomBitString(sigResult));
			asn1Sig.setSignatureAlgorithm(def.getSigningAlgorithmOID());
			java.security.cert.X509Certificate[] certChain = def.getCertificates();
			// Certificates from the definition are attached when present. Null entries are
			// skipped. Other entries that are not already X509CertificateImpl are converted and
			// written back into the array returned by getCertificates. Entries that fail to
			// convert or encode are dropped without error. A Certs block is still attached even if
			// every entry was dropped.
			if (certChain != null && certChain.Length > 0)
			{
				br.com.prinodor.pkix.ocsp.asn1.Certs asn1Certs = new br.com.prinodor.pkix.ocsp.asn1.Certs();
				for (int i = 0; i < certChain.Length; i++)
				{
					if (certChain[i] != null)
					{
						if (!(certChain[i] is br.com.prinodor.pkix.x509.X509CertificateImpl))
						{
							try
							{
								certChain[i] = new br.com.prinodor.pkix.x509.X509CertificateImpl(certChain[i]);
							}
							catch (br.com.prinodor.pkix.x509.X509Exception)
							{
								continue;
							}
						}
						try
						{
							asn1Certs.add(((br.com.prinodor.pkix.x509.X509CertificateImpl) (object) certChain[i]).getASN1Certificate());
						}
						catch (br.com.prinodor.pkix.x509.X509Exception)
						{
						}
					}
				}
				asn1Sig.setCerts(asn1Certs);
			}
			signature = asn1Sig;
		}
		/// <summary>
		/// Builds a status request for the certificate and its issuer; when either one is null, the
		/// call does nothing.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("3;java/security/NoSuchAlgorithmException;br/com/prinodor/pkix/x509/X509Exception;java/lang/IllegalArgumentException;")]
		public virtual void addCertificateToCheck(java.security.cert.X509Certificate cert, java.security.cert.X509Certificate issuerCert)
		{
			if (cert == null || issuerCert == null)
				return ;
			addCertificateToCheck(new CertificateStatusRequest(cert, issuerCert));
		}
		/// <summary>
		/// Null requests are ignored.
		/// </summary>
		public virtual void addCertificateToCheck(CertificateStatusRequest request)
		{
			if (request != null)
				requestList.add(request);
		}
		/// <summary>
		/// Returns a new list, so callers that change it do not affect requestList.
		/// </summary>
		public virtual java.util.List getRequests()
		{
			java.util.ArrayList retList = new java.util.ArrayList();
			if (requestList.size() > 0)
				retList.addAll(requestList);
			return retList;
		}
		/// <summary>
		/// Reads the value from TBSRequest.VERSION_DEFAULT, not from tbsRequest.
		/// </summary>
		public virtual int getVersion()
		{
			return ((br.com.prinodor.asn1.ASN1Integer) br.com.prinodor.pkix.ocsp.asn1.TBSRequest.VERSION_DEFAULT).getValue().intValue();
		}
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "", "  ");
			return sb.ToString();
		}
		/// <summary>
		/// Appends a readable dump: the requestor name, each entry, the extensions and, for a
		/// signed request, the algorithm name, the signature bytes in hex and the signer
		/// certificates. Certificate decoding errors are ignored so the dump still completes.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			sb.append("\n");
			sb.append(indent).append("[OCSP Request: \n");
			if (requestorName != null)
				sb.append(indent).append(tab).append("RequestorName: ").append(requestorName);
			sb.append(indent).append(tab).append("Requests: \n");
			for (int i = 0; i < requestList.size(); i++)
				((CertificateStatusRequest) (object) requestList.get(i)).toString(sb, indent + tab, tab);
			if (extensions != null && extensions.size() > 0)
				extensions.toString(sb, indent + tab + tab);
			if (signature != null)
			{
				sb.append(indent).append(tab).append("Signature: \n");
				sb.append(indent).append(tab).append(tab).append("Algorithm: ").append(br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithm(signature.getSignatureAlgorithm().getAlgorithm().ToString())).append("\n");
				sb.append(indent).append(tab).append(tab).append("FingerPrint: ");
				br.com.prinodor.misc.Tools.toHex(sb, indent + tab + tab + tab, signature.getSignature().getContent());
				sb.append("\n");
				java.util.List signerCerts = null;
				try
				{
					signerCerts = getSignerCerts();
				}
				catch (br.com.prinodor.pkix.x509.X509Exception)
				{
				}
				if (signerCerts != null && signerCerts.size() > 0)
				{
					sb.append(indent).append(tab).append(tab).append("SignerCerts: ");
					for (int i = 0; i < signerCerts.size(); i++)
						sb.append(indent).append(tab).append(tab).append(global::com.ms.vjsharp.lang.ObjectImpl.toString(signerCerts.get(i)));
				}
			}
			sb.append(tab).append("\n]");
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
