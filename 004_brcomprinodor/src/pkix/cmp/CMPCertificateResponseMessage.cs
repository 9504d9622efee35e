namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	public abstract class CMPCertificateResponseMessage : CMPMessage
	{
		
		/// <summary>
		/// Responses are kept in arrival order; certReqIdMap indexes only those with a non-negative
		/// request id.
		/// </summary>
		internal java.util.List responses;
		
		internal java.util.Map certReqIdMap;
		
		internal java.util.List caCerts;
		
		/// <returns>the appropriate ASN.1 PKIBody
		/// @throws IllegalStateException if this message is not properly initialized (fields are not set)
		/// </returns>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.cmp.asn1.CertRepMessage content = new br.com.prinodor.pkix.cmp.asn1.CertRepMessage();
			// The CA publications field is set only when there is at least one CA certificate, so
			// an empty list leaves it absent.
			if (caCerts.size() > 0)
			{
				br.com.prinodor.pkix.cmp.asn1.CaPubs capubs = new br.com.prinodor.pkix.cmp.asn1.CaPubs();
				content.setCaPubs(capubs);
				java.util.Iterator it = caCerts.iterator();
				
				while (it.hasNext())
				{
					br.com.prinodor.pkix.cmp.asn1.CMPCertificate cert = new br.com.prinodor.pkix.cmp.asn1.CMPCertificate();
					try
					{
						// Each entry must be an X509Certificate; addCaCert only accepts that type,
						// so this cast holds.
						cert.setX509v3PKCert(br.com.prinodor.pkix.cmp.Tools.convertCertificate((java.security.cert.X509Certificate) it.next()).getASN1Certificate());
					}
					catch (br.com.prinodor.pkix.x509.X509Exception ex)
					{
						throw new CMPException("Error creating certificate", ex);
					}
					capubs.add(cert);
				}
			}
			
			java.util.Iterator it2 = iterator();
			
			br.com.prinodor.pkix.cmp.asn1.Response response = new br.com.prinodor.pkix.cmp.asn1.Response();
			CMPCertificateResponse that;
			while (it2.hasNext())
			{
				that = (CMPCertificateResponse) it2.next();
				response.add(that.getCertResponse());
			}
			content.setResponse(response);
			
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			// The subclass type decides which body choice the response content goes into.
			setupPKIBodyType(body, content);
			return body;
		}
		
		/// <summary>Puts the response content into the body choice of the message type.</summary>
		public abstract void  setupPKIBodyType(br.com.prinodor.pkix.cmp.asn1.PKIBody body, br.com.prinodor.pkix.cmp.asn1.CertRepMessage content);
		
		public CMPCertificateResponseMessage(int type) : base(type)
		{
			responses = new java.util.ArrayList();
			certReqIdMap = new java.util.HashMap();
			caCerts = new java.util.ArrayList();
		}
		
		/// <param name="providerConf">
		/// </param>
		/// <param name="body">the ASN.1 PKIBody to decode
		/// @throws IllegalArgumentException if a mandatory field is missing from the body
		/// 
		/// </param>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			
			// Assumes the body's current choice holds a certificate response content.
			br.com.prinodor.pkix.cmp.asn1.CertRepMessage content = (br.com.prinodor.pkix.cmp.asn1.CertRepMessage) body.get_Object();
			if (content.hasCaPubs())
			{
				br.com.prinodor.pkix.cmp.asn1.CaPubs capubs = content.getCaPubs();
				for (int i = 0; i < capubs.size(); i++)
				{
					try
					{
						addCaCert(new br.com.prinodor.pkix.x509.X509CertificateImpl(capubs.get(i).getX509v3PKCert()));
					}
					catch (br.com.prinodor.pkix.x509.X509Exception ex)
					{
						throw new CMPException("Error decoding certificate", ex);
					}
				}
			}
			for (int i = 0; i < content.getResponse().size(); i++)
			{
				// Decoded responses are appended to any already held; nothing is cleared first.
				CMPCertificateResponse resp = new CMPCertificateResponse(content.getResponse().get(i));
				addResponse(resp);
			}
		}
		
		/// <param name="cert">the certificate to add
		/// @throws IllegalArgumentException if the cert is null
		/// </param>
		public virtual void  addCaCert(java.security.cert.X509Certificate cert)
		{
			br.com.prinodor.debug.Debug.checkParam(cert != null, "cert cannot be null");
			caCerts.add(cert);
		}
		
		/// <returns> all the CA certificates
		/// </returns>
		public virtual java.security.cert.X509Certificate[] getCaCerts()
		{
			java.security.cert.X509Certificate[] certs = new java.security.cert.X509Certificate[caCerts.size()];
			for (int i = 0; i < certs.Length; i++)
			{
				certs[i] = (java.security.cert.X509Certificate) caCerts.get(i);
			}
			return certs;
		}
		
		/// <param name="response">the response to add
		/// </param>
		public virtual void  addResponse(CMPCertificateResponse response)
		{
			br.com.prinodor.debug.Debug.checkParam(response != null, "response cannot be null");
			br.com.prinodor.math.BigInteger certreqid = response.getCertReqId();
			
			// Negative ids, including any negative marker for an unspecified id, are kept in the
			// list but cannot be looked up by id. A repeated id replaces the earlier entry in the
			// map, while both remain in the list.
			if (certreqid.compareTo(br.com.prinodor.math.BigInteger.ZERO) >= 0)
				certReqIdMap.put(certreqid, response);
			
			responses.add(response);
		}
		
		/// <param name="certReqId">
		/// 
		/// </param>
		/// <returns> the response matching the certificate request id
		/// </returns>
		public virtual CMPCertificateResponse getResponse(br.com.prinodor.math.BigInteger certReqId)
		{
			br.com.prinodor.debug.Debug.checkParam(certReqId != null, "certReqId cannot be null");
			// Returns null when no response is indexed under the id.
			return (CMPCertificateResponse) certReqIdMap.get(certReqId);
		}
		
		/// <param name="pos">the position of the response(0 - size-1)
		/// 
		/// </param>
		/// <returns> the response at the given position
		/// </returns>
		public virtual CMPCertificateResponse getResponseAt(int pos)
		{
			return (CMPCertificateResponse) responses.get(pos);
		}
		
		/// <summary> <p>The iterator will return a list of <code>CMPCertificateResponse</code> which
		/// can be modified with immediate effect on this message object.</p>
		/// 
		/// </summary>
		/// <returns> an iterator over all certificate replies in this message
		/// </returns>
		public virtual java.util.Iterator iterator()
		{
			return responses.iterator();
		}
		
		/// <summary>Returns the number of responses included in this response message.</summary>
		/// <returns>the size</returns>
		public virtual int size()
		{
			return responses.size();
		}
		
		/// <param name="certReqId">
		/// </param>
		/// <returns>a <code>CertificateResponse</code> value, or null if not found</returns>
		/// <seealso cref="#getResponse(java.math.BigInteger)">
		/// </seealso>
		public virtual CMPCertificateResponse getResponse(int certReqId)
		{
			return getResponse(br.com.prinodor.math.BigInteger.valueOf(certReqId));
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			br.com.prinodor.debug.Debug.checkParam(sb != null, "sb cannot be null");
			br.com.prinodor.debug.Debug.checkParam(tab != null, "tab cannot be null");
			sb.append("{\n");
			java.util.Iterator it = iterator();
			CMPCertificateResponse resp;
			while (it.hasNext())
			{
				resp = (CMPCertificateResponse) it.next();
				sb.append(new java.lang.StringBuffer().append(tab).append("\t").ToString());
				resp.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
				sb.append('\n');
			}
			
			// CA certificates are printed after all responses, whatever order the encoding uses.
			it = caCerts.iterator();
			while (it.hasNext())
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tcertificate {\n").ToString());
				br.com.prinodor.pkix.cmp.Tools.printIndented(it.next(), sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
				sb.append(new java.lang.StringBuffer().append(tab).append("\t}\n").ToString());
			}
			sb.append(new java.lang.StringBuffer().append(tab).append("}").ToString());
		}
	}
}
