/*
 * Wraps one entry of an OCSP request: a CertificateIdentifier plus optional single-request
 * extensions. When built from a decoded ASN.1 Request, it parses the extensions, rejects
 * unsupported critical ones and drops the other unsupported ones. When built from certificates or
 * an identifier, getRequest assembles the ASN.1 Request on first use and caches it.
 */
using System;
using br.com.prinodor.pkix.ocsp.asn1;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
namespace br.com.prinodor.pkix.ocsp
{
	
	public partial class CertificateStatusRequest
	{
		/// <summary>
		/// Set by the decoding constructor or cached by getRequest. A decoded request is returned
		/// as received, not rebuilt from the filtered extensions.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.Request request;
		private CertificateIdentifier certId;
		/// <summary>
		/// Null when built from a CertificateIdentifier or when a decoded request had no
		/// extensions; getRequest and toString check for null.
		/// </summary>
		private X509Extensions singleRequestExtensions;
		
		public static void  registerExtensions()
		{
		}
		
		public CertificateStatusRequest(br.com.prinodor.pkix.ocsp.asn1.Request request)
		{
			if (request == null)
				throw new java.lang.IllegalArgumentException("Request cannot be null");
			else
			{
				this.request = request;
				
				if (request.hasSingleRequestExtensions())
				{
					// SingleRequestExtensions
					X509Extensions extns = null;
					try
					{
						extns = new X509Extensions(request.getSingleRequestExtensions(), true);
					}
					catch (X509Exception e)
					{
						throw new OCSPEncodingException("Failure on decoding single request's extensions", e);
					}
					// Filtering runs before the identifier is built, so a request with an
					// unsupported critical extension fails without creating one.
					removeUnsupportedExtensions(extns);
					singleRequestExtensions = extns;
				}
				
				certId = new CertificateIdentifier(request.getReqCert());
			}
		}
		
		public CertificateStatusRequest(java.security.cert.X509Certificate cert, java.security.cert.X509Certificate issuerCert)
		{
			
			if (cert != null && issuerCert != null)
			{
				certId = new CertificateIdentifier(cert, issuerCert);
				// Starts as an empty set; getRequest writes extensions only when the set holds
				// some.
				singleRequestExtensions = new X509Extensions();
			}
		}
		
		public CertificateStatusRequest(CertificateIdentifier certId)
		{
			if (certId == null)
				throw new java.lang.IllegalArgumentException("certId cannot be null");
			
			this.certId = certId;
		}
		
		public virtual br.com.prinodor.pkix.ocsp.asn1.Request getRequest()
		{
			if (request == null)
			{
				// Built once from the identifier's CertID; later calls return this cached object.
				br.com.prinodor.pkix.ocsp.asn1.Request reqDefCert = new br.com.prinodor.pkix.ocsp.asn1.Request();
				reqDefCert.setReqCert(certId.getCertID());
				if (singleRequestExtensions != null && singleRequestExtensions.size() > 0)
				{
					try
					{
						reqDefCert.setSingleRequestExtensions(singleRequestExtensions.getASN1Extensions());
					}
					catch (X509Exception e)
					{
						throw new OCSPEncodingException("Failure to encoding extensions", e);
					}
				}
				
				request = reqDefCert;
			}
			return request;
		}
		
		public virtual X509Extensions getExtensions()
		{
			return singleRequestExtensions;
		}
		
		public virtual CertificateIdentifier getCertificateIdentifier()
		{
			return certId;
		}
		
		private void  removeUnsupportedExtensions(X509Extensions extns)
		{
			// A single unsupported critical extension rejects the whole request.
			if (extns.hasUnsupportedCriticalExtension())
				throw new OCSPException("Request had unsupported critical extensions");
			
			// Non-critical unsupported extensions are removed by OID, so getExtensions exposes
			// only the supported ones.
			X509Extensions unsupp = extns.getUnsupportedExtensions();
			java.util.Iterator itr = unsupp.getOIDSet().iterator();
			while (itr.hasNext())
			{
				extns.removeExtension((System.String) itr.next());
			}
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "", "  ");
			return sb.ToString();
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			sb.append(indent).append("[CertificateStatusRequest: \n");
			certId.toString(sb, indent + tab, tab);
			if (singleRequestExtensions != null && singleRequestExtensions.size() > 0)
			{
				sb.append(indent).append(tab).append("SingleRequestExtensions:\n");
				singleRequestExtensions.toString(sb, indent + tab + tab);
			}
		}
		
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
