/*
 * Holds an OCSP basic response, either decoded from bytes or built from certificate status
 * responses and then signed with a responder key. Decoding copies the responder identifier,
 * production time, status entries and extensions from the ASN.1 object and keeps the input bytes.
 * Signing builds new response data, signs its encoding and stores the result in signature,
 * clearing the cached ASN.1 and byte forms. getInternalEncoded needs a signature and assembles and
 * caches the encoded form on first use. verify checks the stored signature against a fresh
 * encoding of the response data.
 */
using System;
using br.com.prinodor.asn1;
using Tools = br.com.prinodor.misc.Tools;
using CryptoFactory = br.com.prinodor.jca.CryptoFactory;
using AlgorithmMap = br.com.prinodor.pkix.x509.AlgorithmMap;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
using X509UnsupportedExtensionException = br.com.prinodor.pkix.x509.X509UnsupportedExtensionException;
using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
using X509KeyUsageExtension = br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension;
using br.com.prinodor.pkix.ocsp.asn1;
namespace br.com.prinodor.pkix.ocsp
{
	
	public class BasicOCSPResponse:Response
	{
		/// <summary>
		/// Signature algorithm, value and optional certificates. Null until decode or sign runs,
		/// and reset by addResponse, so getInternalEncoded refuses to encode.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.Signature signature;
		private br.com.prinodor.pkix.ocsp.asn1.ResponseData responseData;
		/// <summary>
		/// Cached ASN.1 form reused by getInternalEncoded. sign sets it to null so the new
		/// signature is assembled into a fresh structure.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse basicResponse;
		/// <summary>
		/// Accepted values for the responderIdentificationMethod argument of sign; any other value
		/// is rejected there.
		/// </summary>
		public const int ID_BY_NAME = 0;
		public const int ID_BY_KEY = 1;
		/// <summary>
		/// Cached encoding returned by getInternalEncoded. After decode it is the very input array.
		/// </summary>
		private sbyte[] encodedBasicResponse;
		private ResponderIdentifier responderID;
		private java.util.Date producedAt;
		private X509Extensions responseExtensions;
		/// <summary>
		/// CertificateStatusResponse entries in insertion order; sign requires at least one.
		/// </summary>
		private java.util.ArrayList responses;
		
		/// <summary>
		/// Starts with empty extensions and responses, so createResponseData can call size() on
		/// responseExtensions without a null check.
		/// </summary>
		public BasicOCSPResponse()
		{
			responseExtensions = new X509Extensions();
			responses = new java.util.ArrayList();
		}
		
		/// <returns> the responseType</returns>
		public override System.String getResponseType()
		{
			return OCSPConstants.ID_PKIX_OCSP_BASIC.ToString();
		}
		
		/// <exception cref=""> OCSPEncodingException if the argument is not
		/// a BasicOCSPResponse.
		/// 
		/// </exception>
		public override void  decode(sbyte[] encoded)
		{
			br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse decoded = new br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse();
			// Parsing into a fresh ASN.1 object means a malformed input surfaces as
			// OCSPEncodingException before any field of this instance changes.
			try
			{
				decoded.decode(encoded);
			}
			catch (DecodingException e)
			{
				throw new OCSPEncodingException("Encoded value is not a BasicOCSPResponse", e);
			}
			// Copies responder ID, time, status entries and extensions into fields; status entries
			// are appended to the existing list. The caches are assigned only after this succeeds.
			decodeBasicResponse(decoded);
			
			basicResponse = (br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse)decoded;
			// Keeping the input bytes lets getInternalEncoded return them unchanged instead of
			// re-encoding.
			encodedBasicResponse = encoded;
		}
		
		public override sbyte[] getInternalEncoded()
		{
			// Covers both fresh objects and responses changed by addResponse after signing.
			if (signature == null)
				throw new OCSPException("BasicOCSPResponse was not signed");
			else
			{
				// Encoding happens once; later calls return the same array until sign clears it.
				if (encodedBasicResponse == null)
				{
					if (basicResponse == null)
					{
						// After sign, basicResponse is null, so the structure is assembled from
						// responseData and the new signature.
						br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse asnResponse = new br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse();
						asnResponse.setTbsResponseData(responseData);
						asnResponse.setSignatureAlgorithm(signature.getSignatureAlgorithm());
						asnResponse.setSignature(signature.getSignature());
						if (signature.hasCerts())
							asnResponse.setCerts(signature.getCerts());
						
						basicResponse = asnResponse;
					}
					try
					{
						encodedBasicResponse = basicResponse.getBytes();
					}
					catch (EncodingException e)
					{
						throw new OCSPEncodingException("Failure on encoding BasicOCSPResponse", e);
					}
				}
				return encodedBasicResponse;
			}
		}
		
		/// <throws> OCSPEncodingException if any a decoding or conversion failure occurs.</throws>
		private void  decodeBasicResponse(br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse basicResponse)
		{
			// The response data is parsed into fields first; if that throws, responseData and
			// signature keep their previous values.
			decodeTBSResponseData(basicResponse.getTbsResponseData());
			responseData = basicResponse.getTbsResponseData();
			
			// Wrapping the algorithm, value and certificates in a Signature object gives decoded
			// and signed responses the same shape for getInternalEncoded, verify and
			// getSignerCerts.
			br.com.prinodor.pkix.ocsp.asn1.Signature sign = new br.com.prinodor.pkix.ocsp.asn1.Signature();
			sign.setSignatureAlgorithm(basicResponse.getSignatureAlgorithm());
			sign.setSignature(basicResponse.getSignature());
			if (basicResponse.hasCerts())
				sign.setCerts(basicResponse.getCerts());
			
			signature = sign;
		}
		
		/// <throws> OCSPEncodingException if any a decoding or conversion failure occurs.</throws>
		private void  decodeTBSResponseData(ResponseData respData)
		{
			ResponderID respId = respData.getResponderID();
			
			// Choice index 0 is the name form, matching ID_BY_NAME. Any other index is treated as
			// a key hash.
			if (respId.which() == 0)
				responderID = new ResponderName(respId);
			else
				responderID = new ResponderKeyHash(respId);
			
			producedAt = respData.getProducedAt().getTime();
			
			
			br.com.prinodor.pkix.ocsp.asn1.Responses asnResponses = respData.getResponses();
			// A response without any SingleResponse is rejected as malformed.
			if (asnResponses.size() == 0)
				throw new OCSPEncodingException("ResponseData doesn't have SingleResponses");
			
			for (int i = 0; i < asnResponses.size(); i++)
			{
				CertificateStatusResponse csr = new CertificateStatusResponse(asnResponses.get(i));
				responses.add(csr);
			}
			
			if (respData.hasResponseExtensions())
			{
				X509Extensions extns = null;
				try
				{
					// Unsupported critical extensions are rejected whether the constructor reports
					// them by exception or later through hasUnsupportedCriticalExtension.
					extns = new X509Extensions(respData.getResponseExtensions(), true);
				}
				catch (X509UnsupportedExtensionException e)
				{
					throw new OCSPEncodingException("Response had unsupported critical extensions", e);
				}
				catch (X509Exception ex)
				{
					throw new OCSPEncodingException("Failure on decoding response's extensions");
				}
				if (extns.hasUnsupportedCriticalExtension())
					throw new OCSPEncodingException("Response had unsupported critical extensions");
				responseExtensions = extns;
			}
		}
		
		public virtual X509Extensions getResponseExtensions()
		{
			return responseExtensions;
		}
		
		/// <summary>
		/// Identifies the responder by subject name, the same as calling sign with ID_BY_NAME.
		/// </summary>
		public virtual void  sign(java.security.cert.X509Certificate responderCert, SignatureDefinitions signDefs)
		{
			sign(responderCert, signDefs, ID_BY_NAME);
		}
		
		public virtual void  sign(java.security.cert.X509Certificate responderCert, SignatureDefinitions signDefs, int responderIdentificationMethod)
		{
			// Argument checks run before the empty-response check, so a null certificate fails
			// with IllegalArgumentException even when no responses were added.
			if (responderCert == null || signDefs == null || (responderIdentificationMethod != ID_BY_KEY && responderIdentificationMethod != ID_BY_NAME))
				throw new java.lang.IllegalArgumentException("Invalid parameters.");
			else if (responses.size() == 0)
			{
				throw new OCSPException("No CertificateStatusResponse was informed");
			}
			else
			{
				// Other certificate implementations are wrapped so that the key usage extension
				// and validity can be read through X509CertificateImpl.
				if (!(responderCert is X509CertificateImpl))
				{
					try
					{
						responderCert = new X509CertificateImpl(responderCert);
					}
					catch (X509Exception e)
					{
						throw new OCSPException("Invalid responder certificate", e);
					}
				}
				
				X509KeyUsageExtension ku = (X509KeyUsageExtension) ((X509CertificateImpl) responderCert).getExtensions().getExtension(X509KeyUsageExtension.OID);
				// A certificate with no key usage extension passes; one that has it must allow
				// digital signature.
				if (ku != null && !ku.isDigitalSignature())
					throw new OCSPException("The private key associated with this certificate cannot be used to signing");
				
				((X509CertificateImpl) responderCert).checkValidity();
				
				
				// Builds fresh response data, which also sets responderID and stamps producedAt
				// with the current time.
				ResponseData respData = createResponseData((X509CertificateImpl) responderCert, responderIdentificationMethod);
				
				sbyte[] encodedRespData = null;
				// obtém os bytes do objeto TBSResponseData
				try
				{
					// The signature is computed over exactly these bytes, and verify re-encodes
					// responseData to check them.
					encodedRespData = respData.getBytes();
				}
				catch (EncodingException e)
				{
					throw new OCSPEncodingException("Failure on encoding response data", e);
				}
				responseData = respData;
				// assina os dados
				java.security.Signature s = null;
				// A named provider is used when one is given; otherwise the factory's default is
				// used.
				System.String providerName = signDefs.getProviderName();
				if (providerName != null)
					s = CryptoFactory.getFactory().createSignature(signDefs.getSigningAlgorithmName(), providerName);
				else
					s = CryptoFactory.getFactory().createSignature(signDefs.getSigningAlgorithmName());
				s.initSign(signDefs.getPrivateKey());
				s.update(encodedRespData);
				
				sbyte[] signaturevalue = s.sign();
				// monta o objeto Signature que será informado na resposta do OCSP
				br.com.prinodor.pkix.ocsp.asn1.Signature sign = new br.com.prinodor.pkix.ocsp.asn1.Signature();
				// The OID stored here comes from signDefs separately from the algorithm name used
				// to sign. verify maps this OID back to a name, so the two must describe the same
				// algorithm.
				sign.setSignature(new CommomBitString(signaturevalue));
				sign.setSignatureAlgorithm(signDefs.getSigningAlgorithmOID());
				
				// Optional certificates to embed. Null entries are skipped, entries that cannot be
				// converted are left out, and converted entries are written back into the array
				// returned by getCertificates.
				java.security.cert.X509Certificate[] certscomp = signDefs.getCertificates();
				if (certscomp != null && certscomp.Length > 0)
				{
					br.com.prinodor.pkix.ocsp.asn1.Certs asnCerts = new br.com.prinodor.pkix.ocsp.asn1.Certs();
					for (int i = 0; i < certscomp.Length; i++)
					{
						if (certscomp[i] != null)
						{
							if (!(certscomp[i] is X509CertificateImpl))
							{
								try
								{
									certscomp[i] = new X509CertificateImpl(certscomp[i]);
								}
								catch (X509Exception e)
								{
									continue;
								}
							}
							
							try
							{
								asnCerts.add(((X509CertificateImpl) certscomp[i]).getASN1Certificate());
							}
							catch (X509Exception e)
							{
							}
						}
					}
					
					sign.setCerts(asnCerts);
				}
				
				signature = sign;
				// Clearing both caches makes getInternalEncoded build the newly signed structure
				// instead of returning an earlier one.
				basicResponse = null;
				encodedBasicResponse = null;
			}
		}
		
		/// <summary>
		/// Converts each embedded certificate. Returns an empty array when there is no signature or
		/// it carries no certificates.
		/// </summary>
		public virtual java.security.cert.X509Certificate[] getSignerCerts()
		{
			
			java.security.cert.X509Certificate[] certs = new java.security.cert.X509Certificate[0];
			if (signature != null && signature.hasCerts())
			{
				int size = signature.getCerts().size();
				if (size > 0)
				{
					certs = new java.security.cert.X509Certificate[size];
					
					for (int i = 0; i < size; i++)
					{
						certs[i] = new X509CertificateImpl(signature.getCerts().get(i));
					}
				}
			}
			return certs;
		}
		
		public virtual bool verify(java.security.cert.X509Certificate responderCert)
		{
			if (responseData == null)
				throw new java.lang.IllegalStateException("No ResponseData was defined");
			
			sbyte[] encodedRespData = null;
			try
			{
				// Re-encoding responseData must reproduce the bytes that were signed, or
				// verification fails.
				encodedRespData = responseData.getBytes();
			}
			catch (EncodingException e)
			{
				throw new OCSPEncodingException("Failure on encoding response data", e);
			}
			
			// The algorithm comes from the stored signature OID, not from the certificate.
			string signAlgName = AlgorithmMap.getInstance().getAlgorithm(signature.getSignatureAlgorithm());
			java.security.Signature sig = CryptoFactory.getFactory().createSignature(signAlgName);
			
			// Only the public key of responderCert is used; its validity and key usage are not
			// checked here.
			sig.initVerify(responderCert.getPublicKey());

			sig.update(encodedRespData);
			// getContent yields the bit string's bytes, which are the raw signature value.
			return sig.verify(signature.getSignature().getContent());
		}
		
		private ResponseData createResponseData(X509CertificateImpl responderCert, int responderIdentificationMethod)
		{
			ResponseData respData = new ResponseData();
			
			ResponderIdentifier respID = null;
			// ID_BY_NAME uses the certificate subject; the only other accepted value, ID_BY_KEY,
			// builds a key hash from the certificate.
			if (responderIdentificationMethod == ID_BY_NAME)
			{
				respID = new ResponderName(responderCert.getSubject());
			}
			else
			{
				respID = new ResponderKeyHash(responderCert);
			}
			
			respData.setResponderID(respID.getResponderID());
			responderID = respID;
			
			Responses asnResponses = new Responses();
			// Each stored status response is converted in order, and a single failure aborts the
			// whole build.
			for (int i = 0; i < responses.size(); i++)
			{
				try
				{
					asnResponses.add(((CertificateStatusResponse) responses.get(i)).getSingleResponse());
				}
				catch (X509Exception e)
				{
					throw new OCSPEncodingException("Failure on encoding SingleResponse's extensions", e);
				}
			}
			respData.setResponses(asnResponses);
			// Extensions are written only when present, so an empty set leaves the field absent
			// from the encoding.
			if (responseExtensions.size() > 0)
			{
				try
				{
					respData.setResponseExtensions(responseExtensions.getASN1Extensions());
				}
				catch (X509Exception e)
				{
					throw new OCSPEncodingException("Failure on encoding response's extensions", e);
				}
			}
			// The time is taken when the data is built, so each sign call stamps a new production
			// time.
			respData.setProducedAt(new ASN1GeneralizedTime(new java.util.Date()));
			producedAt = respData.getProducedAt().getTime();
			return respData;
		}
		
		public virtual java.util.List getResponses()
		{
			// Returns a copy of the list, so adding to the result does not change this response;
			// use addResponse instead.
			return new java.util.ArrayList(responses);
		}
		
		public virtual java.util.Date getProducedAt()
		{
			return producedAt;
		}
		
		public virtual ResponderIdentifier getResponderID()
		{
			return responderID;
		}
		
		public override void  toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			sb.append(indent).append("[Basic OCSP Response: \n");
			responderID.toString(sb, indent + tab, tab);
			
			sb.append(indent).append(tab).append("Produced At: ").append((object) producedAt).append("\n");
			sb.append(indent).append(tab).append("Responses: \n");
			for (int i = 0; i < responses.size(); i++)
			{
				((CertificateStatusResponse) responses.get(i)).toString(sb, indent + tab + tab, tab);
			}
			
			if (responseExtensions != null && responseExtensions.size() > 0)
				responseExtensions.toString(sb, indent + tab);
			
			sb.append(indent).append(tab).append("SignatureAlgorithm: ").append(AlgorithmMap.getInstance().getAlgorithm(signature.getSignatureAlgorithm().getAlgorithm().ToString())).append("\n");
			sb.append(indent).append(tab).append("FingerPrint: ");
			Tools.toHex(sb, indent + tab + tab, signature.getSignature().getContent());
			sb.append("\n");
			
			java.security.cert.X509Certificate[] certs = null;
			// Certificate conversion errors are ignored, so printing still completes without the
			// signer list.
			try
			{
				certs = getSignerCerts();
			}
			catch (X509Exception e)
			{
			}
			if (certs != null && certs.Length > 0)
			{
				sb.append(indent).append(tab).append("SignerCerts: ");
				for (int i = 0; i < certs.Length; i++)
				{
					sb.append(indent).append(tab).append(certs[i].ToString());
				}
			}
		}
		
		public virtual void addResponse(CertificateStatusResponse statusResponse)
		{
			if (statusResponse != null)
			{
				responses.add(statusResponse);
				// Clearing the signature forces a new sign call before getInternalEncoded will
				// encode again.
				signature = null; // força recriação
			}
		}
	}
}
